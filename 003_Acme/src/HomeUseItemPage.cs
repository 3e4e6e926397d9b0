/*
 * Shows one item entity with its icon, name, two descriptions and owned count, and sends use and
 * sell requests for it. Enter takes the entity from HomeUseItemData, and Refresh redraws
 * everything. ItemChangeEvent is subscribed in Register, removed in UnRegister, and redraws the
 * page when the changed item has the same Eid. UpdateItem is dispatched on the home notification
 * center after a successful use and after every completed sell.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using AcmeFramework;
using System;
using Acme.Client.Rich.Def;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;
using UnityEngine;
using UnityEngine.UI;

class HomeUseItemPage : PageBase
{
    [SerializeField]
    private Transform _ItemContent;

    [SerializeField]
    private Text NameText;

    [SerializeField]
    private Text _OwnerCnt;
    [SerializeField]
    private Text DescText;

    [SerializeField]
    private Text DescText2;

    [SerializeField]
    public Button _UseBtn;

    [SerializeField]
    private Button _SellBtn;

    [SerializeField]
    private Button _BuyBtn;

    private ItemEntity mItemEnity;

    System.Action<ItemEntity> mOnUseBtnClickCb;
    System.Action<ItemEntity> mOnBuyBtnClickCb;

    UIData.HomeUseItemData mData;

    public override void Register()
    {
        Singleton<ItemSvc>.Instance.ItemChangeEvent += Instance_ItemChangeEvent;
    }

    public override void UnRegister()
    {
        Singleton<ItemSvc>.Instance.ItemChangeEvent -= Instance_ItemChangeEvent;
    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);

        mData = data as UIData.HomeUseItemData;

        mItemEnity = mData.ItemEntity;
        Refresh();
    }

    public void Refresh()
    {
        // The old icon is destroyed before a new one is added, so repeated refreshes show a single
        // cell; SetClickedEvent(null) gives the icon no click action.
        _ItemContent.DestroyChildren();
        ItemScript itemCellGo = Singleton<HelpSvc>.Instance.AddItem(this._ItemContent);
        itemCellGo.SetData(mItemEnity);
        itemCellGo.HideName();
        itemCellGo.SetClickedEvent(null);

        NameText.text = mItemEnity.GetItemInfo().VisibleName;
        DescText.text = mItemEnity.GetItemInfo().Desc;
        DescText2.text = mItemEnity.GetItemInfo().Desc2;
        _OwnerCnt.text = mItemEnity.Cnt.ToString();

        // Sell and use are enabled only for a positive count; a count of 0 disables both.
        _SellBtn.interactable = mItemEnity.Cnt > 0;
        _UseBtn.interactable = mItemEnity.Cnt > 0;
    }

    public void OnUseBtnClicked()
    {
        AppEnv.Instance.TopGUI.ShowLoading();
        // Loading is hidden after the response whatever the error code. Only a success reads the
        // item's use config and dispatches UpdateItem.
        Singleton<ItemSvc>.Instance.ReqUseItem(mItemEnity.Eid, (SC_Item_UseItem protoData) =>
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                JObject optionParam = mItemEnity.GetItemInfo().InjectFunc_IndeterminacyUse;
                string funtionName = optionParam.GetValue("FN", string.Empty);
                // Only this FN value produces a toast, formatted with the Para Cnt token; any
                // other FN value just dispatches UpdateItem.
                if (funtionName == "Func_获得兵力")
                {
                    JObject para = optionParam.GetValue("Para", new JObject());
                    JToken cnt = para.GetValue("Cnt");
                    AppEnv.Instance.TopGUI.ToastMgr.ShowToast(string.Format(RichString.获得兵力X, cnt));
                }

                Singleton<HomeNotificationCenter>.Instance.Dispatch(EHomeEventId.UpdateItem, null);
            }

            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    public void OnSellBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        AppEnv.Instance.TopGUI.ShowLoading();
        // Sells exactly one unit. The callback receives no result, so UpdateItem is dispatched
        // after every completed sell.
        Singleton<ItemSvc>.Instance.ReqSellItem(mItemEnity.Eid, 1, () =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
            Singleton<HomeNotificationCenter>.Instance.Dispatch(EHomeEventId.UpdateItem, null);
        });
    }

    void Instance_ItemChangeEvent(ItemEntity item)
    {
        // Changes to any other item are ignored.
        if (item.Eid == mItemEnity.Eid)
        {
            Refresh();
        }
    }

    public void OnCloseBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        this.Exit();
    }
}
