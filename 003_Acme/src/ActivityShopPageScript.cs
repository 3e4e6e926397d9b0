/*
 * Runs a time-limited activity shop whose goods are priced in an activity currency item. On entry
 * it prints the activity's date range, finds that currency's item id, shows its icon and held
 * count, and lists the matching goods. The count stays current through ItemSvc item-change events
 * while the page is open.
 */
using UnityEngine;
using System.Collections.Generic;
using Acme.Configs.Rich;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Svc;
using UnityEngine.UI;
using Acme.Client.Entities;
class ActivityShopPageScript : ItemShopPageScript
{
    [SerializeField]
    Text _Cnt;

    [SerializeField]
    Image _MoneyIcon;

    [SerializeField]
    Text _Time;

    int mMoneyTid;

    protected override void EnterPage(Transform parent, object arg)
    {
        // Removed again in ExitPage, so the singleton service stops calling into this page after
        // it leaves.
        ItemSvc.Instance.ItemChangeEvent += Instance_ItemChangeEvent;
        base.EnterPage(parent, arg);

        var timeInfo=TimeLimitActivityCfgCollection.Instance.GetInfoByName("年兽鳞片兑换商店");
        _Time.text = timeInfo.StartTime.ToString("MM/dd")+" -- "+timeInfo.EndTime.ToString("MM/dd");

        mMoneyTid = ActivitySvc.Instance.GetTimeLimit_ShopMoneyTid();
        _MoneyIcon.sprite = HelpSvc.Instance.GetItemIcon(mMoneyTid);
        RefreshCnt();
    }

    protected override void ExitPage()
    {
        ItemSvc.Instance.ItemChangeEvent -= Instance_ItemChangeEvent;
        base.ExitPage();
    }

    protected override void RefreshGoods()
    {
        _Content.DestroyChildren();
        var goodList = StoreSvc.Instance.GetCommonGoodsList((GoodsEntity goods) =>
        {
            // Keeps visible, unexpired goods of category 8 that have an item price, since each row
            // is set up with Price_OtherTid.
            return goods.GoodsCat == 8 && goods.GoodsInfo.Visible == 1 && !goods.GoodsInfo.IsExpired() && goods.GoodsInfo.GetTidPrice() != null;
        });

        List<GameObject> objList = new List<GameObject>();
        foreach (var item in goodList)
        {
            var itemObj = Instantiate(_GoodsItem.gameObject);
            // int.MaxValue means no limit when MaxBuyCngPerPlayer is 0 or less. Otherwise it is
            // the remaining allowance: a limit of 5 with 2 bought leaves 3.
            int limitCnt=int.MaxValue;
            if (item.GoodsInfo.MaxBuyCngPerPlayer > 0)
            {
                limitCnt = item.GoodsInfo.MaxBuyCngPerPlayer - item.BuyedCnt;
            }
            itemObj.GetComponent<ShopGoodsItemScript>().SetData(item.GoodsInfo, GoodsPriceType.Price_OtherTid, limitCnt);
            objList.Add(itemObj);
        }
        AddPageGoods(objList);
    }

    void RefreshCnt()
    {
        _Cnt.text = Acme.Client.Svc.ItemSvc.Instance.ItemPool.GetItemCnt(mMoneyTid).ToString();
    }

    void Instance_ItemChangeEvent(ItemEntity item)
    {
        if (item.Tid == mMoneyTid)
        {
            RefreshCnt();
        }
    }

    public void OnGetLinPianBtnClicked()
    {

    }

    public override int GetPageId()
    {
        return (int)EPageId.ActivityShopPage;
    }
}
