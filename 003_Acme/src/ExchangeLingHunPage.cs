/*
 * Trades character fragments at LingHunBiCnt per unit. A whole-number slider picks how many of the
 * held fragments to exchange and shows the total, and the exchange button sends that amount to
 * StoreSvc. A successful reply closes the page and shows the award, and Event_ExchangeSucc also
 * resets the page.
 */
using UnityEngine;
using System.Collections.Generic;
using Acme.Client.Svc;
using UnityEngine.UI;
using Acme.Protoes;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;
using Acme.Server.Common;
using Acme.Client.Entities;
using Acme.Server.Common.Err;
class ExchangeLingHunPage : CmtPageBaseScript
{
    [SerializeField]
    public Transform _ItemContent;
    [SerializeField]
    Text NameText;
    [SerializeField]
    Text _HaveCnt;
    [SerializeField]
    Text _PriceCnt;
    [SerializeField]
    Text _Val;
    [SerializeField]
    Text _ExchangeVal;
    [SerializeField]
    Slider _Slider;
    ChaFragItemInfo mInfo;
    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        // The page argument must be a boxed int item id for a ChaFragItemInfo.
        mInfo = Acme.Configs.Rich.Mgr.ItemCfgCollection.Instance.GetItemInfo<ChaFragItemInfo>((int)arg);
        StoreSvc.Instance.Event_ExchangeSucc += Instance_Event_ExchangeSucc;
        _Slider.wholeNumbers = true;
        _Slider.onValueChanged.AddListener(OnSliderValueChanged);
        Refresh();
    }

    protected override void ExitPage()
    {
        StoreSvc.Instance.Event_ExchangeSucc -= Instance_Event_ExchangeSucc;
        _Slider.onValueChanged.RemoveListener(OnSliderValueChanged);
        base.ExitPage();
    }
   
    void Refresh()
    {
        // The slider range runs from 0 to the count held of the fragment's base item, and the
        // value resets to 0. The handler is called directly because Unity's Slider does not fire
        // onValueChanged when the value is unchanged.
        var entity = ItemSvc.Instance.ItemPool.GetItem(ItemInfo.GetBaseEid(mInfo.Tid));
        _Slider.minValue = 0;
        _Slider.maxValue = entity.Cnt;
        _Slider.value = 0;
        OnSliderValueChanged(_Slider.value);

        _ItemContent.DestroyChildren();
        var itemUI = HelpSvc.Instance.AddItem(_ItemContent);
        itemUI.SetData(entity);
        itemUI.HideName();
        NameText.text = mInfo.VisibleName;
        _HaveCnt.text = entity.Cnt.ToString();
        _PriceCnt.text = mInfo.LingHunBiCnt.ToString();
    }

    public void OnSliderValueChanged(float val)
    {
        _Val.text = val.ToString();
        // The total is units times LingHunBiCnt: 3 units at 10 each shows 30.
        _ExchangeVal.text = (val * mInfo.LingHunBiCnt).ToString();
    }

    void Instance_Event_ExchangeSucc(SC_LingHunStore_DuiHuan obj)
    {
        Refresh();
    }

    public void OnAddBtnPress()
    {
        // The Slider clamps its value to its range, so these buttons stop at 0 and at the held
        // count.
        _Slider.value = _Slider.value + 1;
    }

    public void OnMinusBtnPress()
    {
        _Slider.value = _Slider.value - 1;
    }

    public void OnExchangeBtnClicked()
    {
        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
        StoreSvc.Instance.ReqDuiHuan_LingHun(ItemInfo.GetBaseEid(mInfo.Tid),(int)_Slider.value, delegate(SC_LingHunStore_DuiHuan protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                OnBackPage();
                CmtSceneScript.Instance.ShowReceiveItem(new List<TC> { protoData.Award });
            }
            // The loading overlay is hidden whether or not the exchange succeeded.
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    public override int GetPageId()
    {
        return (int)EPageId.ExchangeLingHunPage;
    }
}
