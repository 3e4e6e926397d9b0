/*
 * Lets the player use several units of one item at once. EnterPage takes an ItemEntity as its
 * argument, hides the sell and buy buttons and hooks the slider. The slider holds the quantity to
 * use, a whole number capped by MaxVal and by the owned count. Refresh resets the slider to its
 * maximum and redraws the icon, name and count. Using a non-lottery box sends an open request for
 * the slider quantity and then refreshes; a lottery box switches to the draw page instead.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server.Common.Err;
using System;
using Acme.Server.Common;
	
class MultiUseItemPageScript : CmtPageBaseScript
{
    [SerializeField]
    public Transform _ItemContent;
    [SerializeField]
    private Text _NameText;
    [SerializeField]
    private Text _Cnt;
    [SerializeField]
    private Text _Val;
    [SerializeField]
    private Slider _Slider;
    [SerializeField]
    public Button _UseBtn;
    [SerializeField]
    private Button _SellBtn;
    [SerializeField]
    private Button _BuyBtn;

    private ItemEntity mItemEnity;
    
    /// <summary>
    /// Cap on units used per request, whatever the owned count.
    /// </summary>
    public const int MaxVal = 10;

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        _SellBtn.gameObject.SetActive(false);
        _BuyBtn.gameObject.SetActive(false);
        _UseBtn.gameObject.SetActive(true);
        
        _Slider.wholeNumbers = true;
        // Paired with RemoveListener in ExitPage, so entering the page again does not stack
        // handlers.
        _Slider.onValueChanged.AddListener(OnSliderValueChanged);
        mItemEnity = arg as ItemEntity;
        Refresh();
    }
    protected override void ExitPage()
    {
        _Slider.onValueChanged.RemoveListener(OnSliderValueChanged);
        base.ExitPage();
    }
    void Refresh()
    {
        _Slider.minValue = 0;        
        // With 25 owned the slider runs 0 to 10, with 3 owned it runs 0 to 3, and with 0 owned
        // both ends are 0.
        int maxVal = Math.Min(mItemEnity.Cnt, MaxVal);
        _Slider.maxValue = maxVal;
        _Slider.value = maxVal;
        // Updates the quantity label directly, since assigning a value equal to the current one
        // does not raise onValueChanged.
        OnSliderValueChanged(_Slider.value);

        _ItemContent.DestroyChildren();
        var iconScript = Singleton<HelpSvc>.Instance.AddItem(_ItemContent);
        iconScript.SetData(mItemEnity);
        iconScript.HideName();
        _NameText.text = mItemEnity.GetItemInfo().VisibleName;
        _Cnt.text = mItemEnity.Cnt.ToString();

        _UseBtn.interactable = mItemEnity.Cnt > 0;
    }
    public void OnSliderValueChanged(float val)
    {
        _Val.text = val.ToString();
    }

    public void OnAddBtnPress()
    {
        // The slider clamps to its range, so pressing at the maximum leaves the value unchanged;
        // the minus button behaves the same at 0.
        _Slider.value++;   
    }

    public void OnMinusBtnPress()
    {
        _Slider.value--;
    }


    public void OnUseBtnClicked()
    {
        // A zero quantity sends no request.
        if (_Slider.value == 0)
        {
            return;
        }

        if (mItemEnity.GetItemInfo().ItemType == ItemType.Box)
        {
            if (mItemEnity.GetItemInfo<BoxItemInfo>().IsLottery)
            {
                CmtSceneScript.Instance.ExitAllPages();
                CmtSceneScript.Instance.PageContainer.PushPageId(9);
                // A lottery box ignores the slider quantity and replaces this page with page 38 in
                // lottery mode, after closing all pages and pushing page id 9.
                ReplacePage(38, new LuckDrawPage.Param() { PageType = LuckDrawPage.EPageType.Lottery });
            }
            else
            {
                AppEnv.Instance.TopGUI.ShowLoading();

                // The slider uses whole numbers, so the int cast of its value loses nothing.
                Singleton<BoxSvc>.Instance.ReqOpenBoxs(
                    mItemEnity.Eid
                    , (int)_Slider.value
                    , tcList =>
                    {
                        AppEnv.Instance.TopGUI.HideLoading();
                        // Refresh rereads the owned count, so the slider range shrinks to what
                        // remains after opening.
                        Refresh();

                        if (tcList.Count > 0)
                        {
                            CmtSceneScript.Instance.ShowReceiveItem(tcList);
                        }
                        
                    });
            }
        }
    }

    public void OnBuyBtnClicked()
    {

    }

    public void OnSellBtnClicked()
    {
        
    }

    public override int GetPageId() { return 30; }
}
