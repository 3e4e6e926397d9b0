/*
 * Works like the base item shop, but lists category 4 goods on its own page id. It uses the same
 * visibility, expiry and price checks, and the same unlimited remaining count.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Server.Common;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

class PartSmrItemShopPageScript : ItemShopPageScript
{
    protected override void RefreshGoods()
    {
        // The container is cleared before it is filled, the same as in the base RefreshGoods.
        _Content.DestroyChildren();
        var goodsList = Singleton<StoreSvc>.Instance.GetCommonGoodsList(goods => goods.GoodsCat == 4 && goods.GoodsInfo.Visible == (int)YesOrNo.Yes
            && !goods.GoodsInfo.IsExpired()
            && ((goods.Price_Currency > 0 || goods.GoodsInfo.GetTidPrice() != null)));
        var l = new List<GameObject>();
        foreach (var goods in goodsList)
        {
            var go = Object.Instantiate(_GoodsItem.gameObject);
            go.GetComponent<ShopGoodsItemScript>().SetData(goods.GoodsInfo, GoodsPriceType.Price_All, int.MaxValue);
            l.Add(go);
        }
        AddPageGoods(l);
    }

    public override int GetPageId()
    {
        return (int)EPageId.PartSmrItemShopPage;
    }
}
