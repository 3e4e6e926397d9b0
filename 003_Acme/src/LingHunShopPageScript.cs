/*
 * Runs the LingHun shop, whose goods list comes from the server rather than from local config.
 * RefreshGoods only sends a request. The reply arrives through
 * Event_GetRefreshedGoodsList_LingHun, and its handler builds the cells, starts a countdown to the
 * next server refresh, and stores the manual refresh count. When the countdown expires it calls
 * RefreshGoods again, so the list keeps renewing while the page is open. The LingHunBi count label
 * is updated on entry and whenever that item changes.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

class LingHunShopPageScript : ItemShopPageScript
{
    [SerializeField]
    private CountDownScript _TimeLabel;

    [SerializeField]
    private Text _Cnt;

    int mManueRefreshTimes=0;

    protected override void EnterPage(Transform parent, object arg)
    {
        // The handlers are attached before base.EnterPage, because base.EnterPage calls
        // RefreshGoods, and that sends the request whose reply they handle.
        Singleton<StoreSvc>.Instance.Event_GetRefreshedGoodsList_LingHun += Instance_GetRefreshedGoodsList_Event;
        Singleton<ItemSvc>.Instance.ItemChangeEvent += Instance_ItemChangeEvent;
        base.EnterPage(parent, arg);
        RefreshCnt();
    }

    protected override void ExitPage()
    {
        Singleton<StoreSvc>.Instance.Event_GetRefreshedGoodsList_LingHun -= Instance_GetRefreshedGoodsList_Event;
        Singleton<ItemSvc>.Instance.ItemChangeEvent -= Instance_ItemChangeEvent;
        base.ExitPage();
    }

    private void RefreshCnt()
    {
        _Cnt.text = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(ItemInfo.GetBaseEid(CertainItemTid.LingHunBi)).ToString();
    }

    private void Instance_GetRefreshedGoodsList_Event(SC_LingHunStore_GetRefreshedGoodsList protoData)
    {
        var now = Singleton<TimeSvc>.Instance.Now();
        // RefreshTimeList holds tick offsets from midnight, and the first offset later than now is
        // used. With offsets for 06:00 and 18:00 and the time at 20:00, neither is later, so the
        // last pass wraps to 06:00 tomorrow. If the list is empty, the target stays at next
        // midnight.
        var nextRefreshTime = DateTime.Today.AddDays(1);
        for (int i = 0; i < protoData.RefreshTimeList.Count; i++)
        {
            nextRefreshTime = DateTime.Today + new TimeSpan(protoData.RefreshTimeList[i]);
            if(nextRefreshTime>now)
            {
                break;
            }
            if(i== protoData.RefreshTimeList.Count -1)
            {
                nextRefreshTime = DateTime.Today.AddDays(1).AddTicks(protoData.RefreshTimeList[0]);
            }
        }
        // Two seconds are added to the target before RefreshGoods requests the list again.
        _TimeLabel.Init(new CountDownScript.Param()
        {
            TargetTime = nextRefreshTime.AddSeconds(2),
            OnTimeUpCb = RefreshGoods,
            toStringFunc = ts => string.Format(RichString.TimeSpanFormat, (int)ts.TotalHours, ts.Minutes, ts.Seconds)
        });
        var l = new List<GameObject>();
        foreach (var goodsData in protoData.GoodsList)
        {
            var goodsInfo = RdStore_LingHunCfgCollection.Instance.GetGoodsInfo(goodsData.GoodsId);
            // Goods unknown to RdStore_LingHunCfgCollection, hidden, or expired are skipped. The
            // server's Cnt becomes each cell's remaining count.
            if (goodsInfo != null && goodsInfo.Visible == (int)YesOrNo.Yes  && !goodsInfo.IsExpired())
            {
                var go = UnityEngine.Object.Instantiate(_GoodsItem.gameObject);
                go.GetComponent<ShopGoodsItemScript>().SetData(goodsInfo, GoodsPriceType.Price_All, goodsData.Cnt);
                l.Add(go);
            }
        }
        AddPageGoods(l);

        mManueRefreshTimes = protoData.MatualRefreshTimes;
    }

    protected override void RefreshGoods()
    {
        Singleton<StoreSvc>.Instance.ReqGetRefreshedGoodsList_LingHun();
    }

    public void OnRefreshBtnClicked()
    {
        // The cost shown in the confirmation is a single config value, the same for every manual
        // refresh. The refresh request is sent only after the player confirms.
        var cost = Singleton<GlobalCfgCollection>.Instance.GetInfoByKey(nameof(GlobalCfgCollection.Key.CostDiamond_灵魂商店手动刷新)).GetVal<int>();
        var des = string.Format(RichString.是否主动刷新灵魂商店, cost);
        AppEnv.Instance.TopGUI.TwoTimesConfirmationBox(des, () =>
        {
            Singleton<StoreSvc>.Instance.ReqMatualRefresh_LingHun();
        });
    }

    private void Instance_ItemChangeEvent(ItemEntity item)
    {
        if (item.Tid == CertainItemTid.LingHunBi)
        {
            RefreshCnt();
        }
    }

    public void OnExchangeBtnClicked()
    {
        ShowPage((int)EPageId.ExchangePage, null, true);
    }

    public override int GetPageId()
    {
        return (int)EPageId.LingHunShopPage;
    }
}
