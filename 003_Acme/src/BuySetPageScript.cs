/*
 * Displays a real-money gift set, with its icon, name, description, yuan price and the item list
 * from ExtraData "TCList". The buy button is enabled only while the set is still available.
 * EnterPage subscribes to the store's pay-success and goods-changed events and ExitPage
 * unsubscribes, and both events re-run Refresh so the page reflects a completed payment. A buy
 * click either opens an in-game pay page or requests an order id from the store, depending on the
 * package channel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

using Acme.Server.Common;
using Acme.Server.Common.Err;

using Newtonsoft.Json.Linq;

using Acme.Client.Svc;
using Acme.Client.Entities;

using Acme.Protoes;
using Acme.Configs.Rich;

class BuySetPageScript : CmtPageBaseScript
{
    [SerializeField]
    private Image _GoodsIcon;
    [SerializeField]
    private Text _Name2;
    [SerializeField]
    private Text _Name;
    [SerializeField]
    private Text _Desc;
    [SerializeField]
    private Text _Price;
    [SerializeField]
    public RectTransform _ItemContent;
    [SerializeField]
    private Button _BuyBtn;
    [SerializeField]
    private FenmeVioPayPage _PayPage;
    private GoodsInfo mGoodsInfo;
    /// <summary>
    /// Caches IsRecieved from the last Refresh and decides whether the buy button is interactable.
    /// </summary>
    private bool mRecieved;
    public class Param
    {
        public GoodsInfo GoodsInfo;
        public Action SuccesCb;
        public GoodsPriceType PriceType;
    }
    protected override void ExitPage()
    {
        // Removing both handlers that EnterPage added keeps a closed page from being refreshed by
        // later store events.
        StoreSvc.Instance.PaySuccEvent -= Instance_PaySuccEvent;
        StoreSvc.Instance.Event_GoodsDataChanged -= Instance_Event_CommonGoodsChanged;
        base.ExitPage();
    }
    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        StoreSvc.Instance.PaySuccEvent += Instance_PaySuccEvent;
        StoreSvc.Instance.Event_GoodsDataChanged += Instance_Event_CommonGoodsChanged;
        // Here the argument is the GoodsInfo itself, not a Param.
        mGoodsInfo = arg as GoodsInfo;
        Refresh();
    }
    void Instance_Event_CommonGoodsChanged(Store_GoodsData goods)
    {
        // Only changes to the goods shown here trigger a refresh.
        if (goods.GoodsId == mGoodsInfo.GoodsId)
        {
            Refresh();
        }
    }
    void Instance_PaySuccEvent()
    {
        Refresh();
    }
    void Refresh()
    {
        mRecieved = IsRecieved();
        _GoodsIcon.sprite = HelpSvc.Instance.GetItemIcon(mGoodsInfo.Icon);
        _Name.text = mGoodsInfo.Name;
        _Name2.text = mGoodsInfo.Name;
        _Desc.text = mGoodsInfo.Desc;
        // Price_Rmb is in hundredths, so a value of 600 becomes 600 / 100f = 6 in the X元 format.
        _Price.text = string.Format(RichString.X元, mGoodsInfo.Price_Rmb /100f);
        // Old cells are destroyed first so that repeated refreshes do not duplicate the list.
        _ItemContent.DestroyChildren();
        List<TidCnt> tcs = new List<TidCnt>();
        if (mGoodsInfo != null)
        {
            // ExtraData must hold "TCList" as a JSON array whose elements are objects, each turned
            // into a TidCnt.
            JArray array = (JArray)(mGoodsInfo.ExtraData["TCList"]);
            foreach (JToken item in array)
            {
                tcs.Add(new TidCnt(item.Value<JObject>()));
            }
        }
        foreach (TidCnt tc in tcs)
        {
            ItemCell item = HelpSvc.Instance.AddItemCell(_ItemContent);
            item.SetData(tc.Tid,tc.Cnt);
        }
        _BuyBtn.interactable = !mRecieved;
    }
    protected virtual bool IsRecieved()
    {
        GoodsEntity goodsEntity = StoreSvc.Instance.GetCommonGoods(mGoodsInfo.GoodsId);
        // The set counts as received when the store has no entity for it, its ItemCnt is 0 or
        // less, or it has been bought at least once. For example, BuyedCnt 1 disables the button.
        return goodsEntity == null || goodsEntity.ItemCnt <= 0 || goodsEntity.BuyedCnt > 0;
    }
    public void OnBuyBtnClicked()
    {
        GoodsEntity goodsEntity = StoreSvc.Instance.GetCommonGoods(mGoodsInfo.GoodsId);
        if (goodsEntity == null)
        {
            return;
        }
        U8PkgInfo u8PkgInfo = SysSvc.Instance.PkgInfo;
        // Channel 1101 pays through the FenmeVioPayPage prefab, opened over the top page root.
        // Every other channel asks the store for an order id, passing the channel id as a string.
        if (u8PkgInfo.ChannelId == 1101)
        {
            FenmeVioPayPage payPage = CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab<FenmeVioPayPage>(_PayPage.gameObject, false, null);
            payPage.SetData(goodsEntity);
        }
        else
        {
            AppEnv.Instance.TopGUI.ShowLoading(10);
            StoreSvc.Instance.ReqGetOrderId(goodsEntity.GoodsId, u8PkgInfo.ChannelId.ToString(), delegate
            {
                // The order callback only hides the loading mask, and any later page update comes
                // from the subscribed events.
                AppEnv.Instance.TopGUI.HideLoading();
            });
        }
    }

    public override int GetPageId()
    {
        return (int)EPageId.BuySetPage;
    }
}
