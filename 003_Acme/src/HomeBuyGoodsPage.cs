/*
 * Buy page for one store goods entry, opened with a HomeBuyGoodsData carrying its GoodsId. Enter
 * looks the goods up in the store config and shows its icon, name, description, item count, price
 * and the player's Currency balance. The buy button sends a one-unit purchase paid with Currency
 * through StoreSvc; on a successful reply the page runs the optional success callback, shows the
 * received items and dispatches UpdateItem on the home notification center.
 */
using System;
using System.Collections.Generic;
using Acme.Server.Common;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Svc;
using Acme.Server.Common.Err;
using Acme.Protoes;
using Acme.Client.Rich;
using AcmeFramework;
using UnityEngine;
using UnityEngine.UI;

class HomeBuyGoodsPage : PageBase
{
    [SerializeField]
    public Transform _ItemContent;
    [SerializeField]
    Text NameText;
    [SerializeField]
    Text Cnt;
    [SerializeField]
    Text Desc;

    [SerializeField]
    GameObject _CurrencyRoot;
    [SerializeField]
    Text _CurrencyHave;
    [SerializeField]
    Text _CurrencyPrice;

    private GoodsInfo mGoodsInfo;
    Action mSuccessCb;
    private UIData.HomeBuyGoodsData mData;

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);

        mData = data as UIData.HomeBuyGoodsData;

        mGoodsInfo = Singleton<CommonStoreCfgCollection>.Instance.GetGoodsInfo(mData.GoodsId);

        ItemScript item = Singleton<HelpSvc>.Instance.AddItem(_ItemContent);
        item.SetData(mGoodsInfo);
        item.HideName();
        NameText.text = mGoodsInfo.Name;

        // Falls back to the item's own description when the goods entry has none.
        string des = mGoodsInfo.Desc;
        if (string.IsNullOrEmpty(des))
        {
            des = item.ItemInfo.Desc;
        }
        Desc.text = des;

        Cnt.text = mGoodsInfo.ItemCnt.ToString();

        _CurrencyHave.text = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(Acme.Configs.Rich.CertainItemEid.Currency).ToString();
        _CurrencyPrice.text = mGoodsInfo.Price_Currency.ToString();
    }

    public void Refresh()
    {
        _CurrencyHave.text = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(Acme.Configs.Rich.CertainItemEid.Currency).ToString();
    }

    /// <summary>
    /// 点击使用充值币购买
    /// </summary>
    public void OnBuyBtnClicked_Currency()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Buy(true);
    }

    private void Buy(bool isUseCurrency)
    {
        AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
        Singleton<StoreSvc>.Instance.ReqBuy(mGoodsInfo.GoodsId, 1, isUseCurrency, (SC_Store_Buy pbdata) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
            // The balance is refreshed on every reply, success or failure, before the error code
            // is checked.
            Refresh();
            if (ErrInfo.CheckIsSucc(pbdata.ErrCode))
            {
                if (mSuccessCb != null)
                {
                    mSuccessCb();
                }
                ShowReceiveItem();

                Singleton<HomeNotificationCenter>.Instance.Dispatch(EHomeEventId.UpdateItem, null);
            }
        });
    }

    private void ShowReceiveItem()
    {
        var tcList = new List<Acme.Protoes.TC>();
        // The reward shown is built from the config's ItemTid and ItemCnt, not from the server
        // reply.
        tcList.Add(new Acme.Protoes.TC { Tid = mGoodsInfo.ItemTid, Cnt = mGoodsInfo.ItemCnt });
        SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().ReceiveItemPage(tcList);
    }

    /// <summary>
    /// The page subscribes to no events; the balance changes on screen only through Refresh after a
    /// buy.
    /// </summary>
    public override void Register()
    {
    }

    public override void UnRegister()
    {
    }

    public void OnCloseBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Exit();
    }
}
