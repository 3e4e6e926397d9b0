/*
 * Builds a paged grid of shop goods. EnterPage calls the virtual RefreshGoods, which instantiates
 * one ShopGoodsItemScript cell per matching goods entry and passes the list to
 * _PageScrollGridScript through AddPageGoods. Subclasses override RefreshGoods or
 * GetCellCntPerPage to change the goods source or the page size.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Server.Common;
using System.Collections.Generic;
using UnityEngine;

class ItemShopPageScript : CmtPageBaseScript
{
    [SerializeField]
    protected PageScrollGridScript _PageScrollGridScript;

    [SerializeField]
    protected RectTransform _Content;

    [SerializeField]
    protected ShopGoodsItemScript _GoodsItem;

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        RefreshGoods();
    }

    protected virtual void RefreshGoods()
    {
        _Content.DestroyChildren();
        // Keeps goods of category 2 that are visible and not expired, and that are priced either
        // in currency or through an item tid price.
        var goodsList = Singleton<StoreSvc>.Instance.GetCommonGoodsList(goods => goods.GoodsCat == 2 && goods.GoodsInfo.Visible == (int)YesOrNo.Yes
            && !goods.GoodsInfo.IsExpired()
            && ((goods.Price_Currency > 0 || goods.GoodsInfo.GetTidPrice() != null)));
        var l = new List<GameObject>();
        foreach (var goods in goodsList)
        {
            var go = UnityEngine.Object.Instantiate(_GoodsItem.gameObject);
            // int.MaxValue is passed as the remaining count, so these goods are shown as
            // unlimited.
            go.GetComponent<ShopGoodsItemScript>().SetData(goods.GoodsInfo, GoodsPriceType.Price_All, int.MaxValue);
            l.Add(go);
        }
        AddPageGoods(l);
    }

    protected void AddPageGoods(List<GameObject> cells)
    {
        _PageScrollGridScript.SetData(cells, GetCellCntPerPage());
    }

    protected virtual int GetCellCntPerPage()
    {
        // With 8 cells per page, 20 goods fill three pages.
        return 8;
    }

    public override int GetPageId()
    {
        return (int)EPageId.ItemShopPage;
    }
}
