/*
 * Lists the visible, unexpired goods of category 3 as CurrencyGoodsItemScript rows, and rebuilds
 * the list after each successful payment that StoreSvc reports.
 */
using UnityEngine;
using Acme.Client.Svc;
using Acme.Client.Entities;
using Acme.Configs.Rich;
class BuyCurrencyPageScript : CmtPageBaseScript
{
    public RectTransform _Content;

    public CurrencyGoodsItemScript _Item;

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        // The page argument must be a boxed bool; true leaves out the month-card goods.
        mOnlyCurrency = (bool)arg;
        StoreSvc.Instance.PaySuccEvent += Instance_PaySuccEvent;
        Refresh();
    }

    protected override void ExitPage()
    {
        StoreSvc.Instance.PaySuccEvent -= Instance_PaySuccEvent;
        base.ExitPage();
    }

    bool mOnlyCurrency;

    void Refresh()
    {
        // Old rows are destroyed first, so a rebuild after payment does not duplicate them.
        _Content.DestroyChildren();

        var goods = StoreSvc.Instance.GetCommonGoodsList((GoodsEntity goods2) =>
        {
            return goods2.GoodsInfo.Visible == 1 && !goods2.GoodsInfo.IsExpired() && goods2.GoodsCat == 3;
        });
        foreach (var item in goods)
        {
            if (mOnlyCurrency && item.ItemTid == CertainItemTid.MonthCard)
            {
                continue;
            }
            var go = _Content.AddChildFromPrefab<CurrencyGoodsItemScript>(_Item.gameObject);
            go.SetData(item);
        }
    }

    void Instance_PaySuccEvent()
    {
        Refresh();
    }

    public override int GetPageId()
    {
        return (int)EPageId.BuyCurrencyPage;
    }
}
