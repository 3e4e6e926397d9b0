/*
 * Runs the mystic shop, whose goods list comes from the server. RefreshGoods only sends a request.
 * The handler for the reply builds the cells, starts a countdown whose expiry requests the list
 * again, shows any free refreshes left, and stores how many manual refreshes have been used. If a
 * free refresh is held, the refresh button spends it with no prompt. Otherwise it asks for
 * confirmation at a price picked by that stored count.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

class RdShopPageScript : ItemShopPageScript
{
    [SerializeField]
    private CountDownScript _TimeLabel;

    [SerializeField]
    private Text _LeftFreeRefreshCnt;

    int mManueRefreshTimes=0;

    protected override void EnterPage(Transform parent, object arg)
    {
        // The handler is subscribed before base.EnterPage, because base.EnterPage triggers the
        // request whose reply this handler processes.
        Singleton<StoreSvc>.Instance.Event_GetRefreshedGoodsList_Rd += Instance_GetRefreshedGoodsList_Event;
        base.EnterPage(parent, arg);
    }

    protected override void ExitPage()
    {
        Singleton<StoreSvc>.Instance.Event_GetRefreshedGoodsList_Rd -= Instance_GetRefreshedGoodsList_Event;
        base.ExitPage();
    }

    private void Instance_GetRefreshedGoodsList_Event(SC_Store_GetRefreshedGoodsList protoData)
    {
        var now = Singleton<TimeSvc>.Instance.Now();
        // RefreshTimeList holds tick offsets from midnight. The first offset later than now is
        // used, or tomorrow's first offset if none is later. For example, offsets for 12:00 and
        // 21:00 with the time at 15:00 give 21:00 today.
        var nextRefreshTime = DateTime.Today.AddDays(1);
        for (int i = 0; i < protoData.RefreshTimeList.Count; i++)
        {
            nextRefreshTime = DateTime.Today + new TimeSpan(protoData.RefreshTimeList[i]);
            if (nextRefreshTime > now)
            {
                break;
            }
            if (i == protoData.RefreshTimeList.Count - 1)
            {
                nextRefreshTime = DateTime.Today.AddDays(1).AddTicks(protoData.RefreshTimeList[0]);
            }
        }
        _TimeLabel.Init(new CountDownScript.Param()
        {
            TargetTime = nextRefreshTime.AddSeconds(2),
            OnTimeUpCb = RefreshGoods,
            toStringFunc = ts => string.Format(RichString.TimeSpanFormat, (int)ts.TotalHours, ts.Minutes, ts.Seconds)
        });

        //免费刷新次数
        var freeRefreshCntItemEid = ItemInfo.GetBaseEid(CertainItemTid.Privilege_神秘商店每日免费刷新增加);
        // The count of this privilege item is the number of free refreshes left. At zero the label
        // is blanked.
        int freeCnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(freeRefreshCntItemEid);
        var text = freeCnt > 0 ? string.Format(RichString.剩余免费刷新X次, freeCnt) : string.Empty;
        _LeftFreeRefreshCnt.text = text;
        
        var l = new List<GameObject>();
        foreach (var goodsData in protoData.GoodsList)
        {
            // Only goods found in RdStoreCfgCollection that are visible and not expired get a
            // cell, with the server's Cnt as their remaining count.
            var goodsInfo = RdStoreCfgCollection.Instance.GetGoodsInfo(goodsData.GoodsId);
            if (goodsInfo != null && goodsInfo.Visible == (int)YesOrNo.Yes && !goodsInfo.IsExpired())
            {
                var go = UnityEngine.Object.Instantiate(_GoodsItem.gameObject);
                go.GetComponent<ShopGoodsItemScript>().SetData(goodsInfo, GoodsPriceType.Price_All, goodsData.Cnt);
                l.Add(go);
            }
        }
        AddPageGoods(l);

        // This count is kept for OnRefreshBtnClicked, where it indexes the cost list.
        mManueRefreshTimes = protoData.MatualRefreshTimes;
    }

    protected override void RefreshGoods()
    {
        Singleton<StoreSvc>.Instance.ReqGetRefreshedGoodsList_Rd();
    }

    public void OnRefreshBtnClicked()
    {
        var freeRefreshCntItemEid = ItemInfo.GetBaseEid(CertainItemTid.Privilege_神秘商店每日免费刷新增加);
        // While a free refresh is held, the request goes out at once, without a confirmation box.
        if (Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(freeRefreshCntItemEid) > 0)
        {
            Singleton<StoreSvc>.Instance.ReqMatualRefresh_Rd();
            return;
        }
        var forceRefreshCosts = new List<int>();
        // The config value is a JSON array of costs, indexed by the number of manual refreshes
        // already done.
        var rdStoreForceRefreshNeed = Singleton<GlobalCfgCollection>.Instance.GetInfoByKey(nameof(GlobalCfgCollection.Key.ForceRefreshRdStoreNeed)).GetVal<string>();
        var json = JsonConvert.DeserializeObject<JArray>(rdStoreForceRefreshNeed);
        foreach (var item in json)
        {
            forceRefreshCosts.Add(Convert.ToInt32(item));
        }
        // Past the end of the list, the last cost repeats. With [10,20,50], a count of 1 costs 20
        // and a count of 5 costs 50.
        var cost = forceRefreshCosts.Last();
        if (mManueRefreshTimes < forceRefreshCosts.Count())
        {
            cost = forceRefreshCosts[mManueRefreshTimes];
        }
        var des = string.Format(RichString.是否主动刷新神秘商店, cost);
        AppEnv.Instance.TopGUI.TwoTimesConfirmationBox(des, () =>
        {
            Singleton<StoreSvc>.Instance.ReqMatualRefresh_Rd();
        });
    }

    public override int GetPageId()
    {
        return (int)EPageId.RdShopPage;
    }
}
