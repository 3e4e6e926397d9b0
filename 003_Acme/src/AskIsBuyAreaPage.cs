/*
 * Asks whether to buy the building area named in the AskIsBuyAreaData read from Data on entry.
 * Enter has the guide state the area's price from FightSvc.GetBuyAreaCost and enables the cancel
 * button. Yes or cancel sends ReqBuyBuildingArea with true or false and then calls Exit. A
 * WaitOptionCancel event for AnsForBuyBuildingAreaOp also exits the page. Two guide handlers show
 * or hide a help finger over this page's buttons.
 */
using System;
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UnityEngine.UI;
using UnityEngine;

class AskIsBuyAreaPage : PageBase {
    [SerializeField] Button _CancelBtn;
    [SerializeField] LittleGuideStaticPage _LittleGuide;

    public AskIsBuyAreaPage()
    {
    }

    public void OnYes()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Singleton<FightSvc>.Instance.ReqBuyBuildingArea(true, null);
        Exit();
    }

    public void OnCancel()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);
        Singleton<FightSvc>.Instance.ReqBuyBuildingArea(false, null);
        Exit();
    }

    void OnWaitOptionCancelEvent(EventBaseData data)
    {
        WaitOptionCancelEventData victimExchangeData = data as WaitOptionCancelEventData;
        if (victimExchangeData.OptionName.Equals(ClientCmd.WaitOption.AnsForBuyBuildingAreaOp))
        {
            Exit();
        }
    }

    /// <summary>
    /// The guide entry key is the name with the step appended, so name "X" and step 3 give "X3".
    /// The entry's BtnName picks the button the finger points at.
    /// </summary>
    void OnFightGuideStartEvent(string name, int step)
    {
        FightGuideInfo guideInfo = Singleton<FightGuideCfgCollection>.Instance.GetFightGuideInfo(name + step);
        Singleton<HelpSvc>.Instance.ShowGuideFinger(gameObject, guideInfo.BtnName);
    }

    void OnFightGuideFinishEvent(string name, int step)
    {
        Singleton<HelpSvc>.Instance.HideGuideFinger();
    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);

        UIData.AskIsBuyAreaData askIsBuyAreaData = Data as UIData.AskIsBuyAreaData;
        // The cost is cast to int, so any fraction is dropped before formatting.
        _LittleGuide.Say(string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.AskIsBuyArea),
            (int)Singleton<FightSvc>.Instance.GetBuyAreaCost(askIsBuyAreaData.AreaId)));

        _CancelBtn.interactable = true;
    }

    public override void Register()
    {
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
    }

    public override void UnRegister()
    {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
    }

}
