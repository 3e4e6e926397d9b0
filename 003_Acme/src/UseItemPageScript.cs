/*
 * Detail page for one item, opened with a Param that holds the entity, optional use and buy
 * callbacks and whether selling may be offered. EnterPage shows the use button when a use callback
 * exists or the item is usable in the bag. It shows the sell button when selling is allowed and
 * the sell price is positive, and the buy button only with a buy callback. It also subscribes to
 * item changes, so the page redraws when this entity changes. The use handler tries in turn the
 * caller's callback, the rename card, boxes and a generic use request.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server.Common.Err;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using System;
using Newtonsoft.Json.Linq;

class UseItemPageScript : CmtPageBaseScript
{
    public class Param
    {
        public ItemEntity ItemEntity;
        /// <summary>
        /// When set, OnUseCb replaces all built-in use logic; OnBuyCb is the only thing the buy
        /// button calls.
        /// </summary>
        public Action<ItemEntity> OnUseCb;
        public Action<ItemEntity> OnBuyCb;
        /// <summary>
        /// Defaults to true; the sell button also needs a positive sell price.
        /// </summary>
        public bool ShowSellBtn = true;
    }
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
    private Action<ItemEntity> mOnUseBtnClickCb;
    private Action<ItemEntity> mOnBuyBtnClickCb;
    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        // Removed again in ExitPage; the handler filters by Eid, so changes to other items do not
        // redraw.
        Singleton<ItemSvc>.Instance.ItemChangeEvent += Instance_ItemChangeEvent;

        var param = arg as Param;
        mItemEnity = param.ItemEntity;
        mOnUseBtnClickCb = param.OnUseCb;
        mOnBuyBtnClickCb = param.OnBuyCb;
        // Refresh only sets whether the buttons are interactable; the lines after it decide
        // whether each button is shown.
        Refresh();
        _UseBtn.gameObject.SetActive(mOnUseBtnClickCb != null || mItemEnity.GetItemInfo().CanUseInBag);
        _SellBtn.gameObject.SetActive(param.ShowSellBtn && mItemEnity.GetItemInfo().SellPrice > 0);
        _BuyBtn.gameObject.SetActive(mOnBuyBtnClickCb != null);
    }

    protected override void ExitPage()
    {
        Singleton<ItemSvc>.Instance.ItemChangeEvent -= Instance_ItemChangeEvent;
        base.ExitPage();
    }

    public void Refresh()
    {
        _ItemContent.DestroyChildren();
        var iconScript = Singleton<HelpSvc>.Instance.AddItem(_ItemContent);
        iconScript.SetData(mItemEnity);
        iconScript.HideName();
        iconScript.SetClickedEvent(null);
        NameText.text = mItemEnity.GetItemInfo().VisibleName;
        DescText.text = mItemEnity.GetItemInfo().Desc;
        DescText2.text = mItemEnity.GetItemInfo().Desc2;
        _OwnerCnt.text = mItemEnity.Cnt.ToString();

        // With zero left, the sell and use buttons stay visible but disabled.
        _SellBtn.interactable = mItemEnity.Cnt > 0;
        _UseBtn.interactable = mItemEnity.Cnt > 0;
    }

    public void OnUseBtnClicked()
    {
        // A caller callback takes priority over every built-in case below, including the
        // CanUseInBag check.
        if (mOnUseBtnClickCb != null)
        {
            mOnUseBtnClickCb(mItemEnity);
            return;
        }
        if (!mItemEnity.GetItemInfo().CanUseInBag)
        {
            return;
        }
        // The rename card is matched by entity id against a fixed constant, not by item type.
        if (mItemEnity.Eid == CertainItemEid.ChangeNickNameCard)
        {
            OnEditNickNameBtnClicked();
            return;
        }
        if (mItemEnity.GetItemInfo().ItemType == ItemType.Box)
        {
            if (mItemEnity.GetItemInfo<BoxItemInfo>().IsLottery)
            {
                CmtSceneScript.Instance.ExitAllPages();
                CmtSceneScript.Instance.PageContainer.PushPageId(9);
                // A lottery box closes all pages, pushes page id 9 and replaces this page with
                // page 38 in lottery mode.
                ReplacePage(38, new LuckDrawPage.Param { PageType = LuckDrawPage.EPageType.Lottery });
            }
            else
            {
                // A single box is opened directly with quantity 1; with more than one, page 30,
                // the multi-use page, lets the player choose how many.
                if (mItemEnity.Cnt == 1)
                {
                    AppEnv.Instance.TopGUI.ShowLoading();
                    Singleton<BoxSvc>.Instance.ReqOpenBoxs(
                                        mItemEnity.Eid
                                        , 1
                                        , tcList =>
                    {
                        AppEnv.Instance.TopGUI.HideLoading();
                        if (tcList.Count > 0)
                        {
                            CmtSceneScript.Instance.ShowReceiveItem(tcList);
                        }
                    });
                }
                else
                {
                    ShowPage(30, mItemEnity);
                }
            }
        }
        else
        {
            AppEnv.Instance.TopGUI.ShowLoading();
            // Items of any type other than box go through the generic use request; the loading
            // overlay is hidden on success and on failure.
            Singleton<ItemSvc>.Instance.ReqUseItem(mItemEnity.Eid, protoData =>
            {
                if (ErrInfo.CheckIsSucc(protoData.ErrCode))
                {
                    // On success the item's injected function config is read, and only a function
                    // name equal to the one compared below shows a toast with its Cnt parameter.
                    var func = mItemEnity.GetItemInfo().InjectFunc_IndeterminacyUse;
                    var fn = func.GetValue("FN", string.Empty);
                    {
                        if (fn == "Func_获得兵力")
                        {
                            var Para = func.GetValue("Para", new JObject());
                            // The Newtonsoft lookup matches the key with current-culture
                            // comparison and gives null when the key is absent.
                            var Cnt = Para.GetValue("Cnt", StringComparison.CurrentCulture);
                            AppEnv.Instance.TopGUI.ToastMgr.ShowToast(string.Format(RichString.获得兵力X, Cnt));
                        }
                    }
                }
                AppEnv.Instance.TopGUI.HideLoading();
            });
        }
    }

    public void OnSellBtnClicked()
    {
        // Selling opens page 69 with this entity as its argument.
        ShowPage(69, mItemEnity);
    }

    public void OnBuyBtnClicked()
    {
        if (mOnBuyBtnClickCb != null)
        {
            mOnBuyBtnClickCb(mItemEnity);
        }
    }

    void OnEditNickNameBtnClicked()
    {
        var prefab = Resources.Load<GameObject>("Prefabs/CmtScene/InfoPage/EditNickNamePage");
        var scriptObj = CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab<EditNickNamePageScript>(prefab);
        // The edit page receives a submit callback plus the player's current gender and nickname;
        // the callback sends the change request under a loading overlay that its completion hides.
        scriptObj.SetData((newStr, newGender) =>
        {
            AppEnv.Instance.TopGUI.ShowLoading();
            Singleton<PlayerSvc>.Instance.ReqChangeNickName(newStr, (int)newGender, () =>
                {
                    AppEnv.Instance.TopGUI.HideLoading();
                });
        }, Singleton<PlayerSvc>.Instance.Player.Gender, Singleton<PlayerSvc>.Instance.Player.NickName);        
    }

    void Instance_ItemChangeEvent(ItemEntity item)
    {
        // Only changes to the entity shown here trigger a Refresh.
        if (item.Eid == mItemEnity.Eid)
        {
            Refresh();
        }
    }
    public override int GetPageId() { return 29; }

}
