/*
 * Lets the player choose a guide mode from toggles. The chosen toggle's GameObject name is parsed
 * as the mode number, and 0 means nothing is chosen. Confirming stores the choice remotely and
 * reports it. Modes 2 and 3 then ask FightSvc to finish the fight quickly; other modes run the
 * new-guide check for the current carbon id.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Server.Common;
using Acme.Client.Svc;

class GuideTypeSelectPage : PageBase
{
    [SerializeField]
    private Toggle[] _ToggleList;
    [SerializeField]
    private Button _YesBtn;
    private int mGuideType = 0;
    public override void Register()
    {
        
    }

    public override void UnRegister()
    {
        
    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        // mGuideType is not reset on Enter, so a choice made earlier keeps Yes enabled.
        _YesBtn.interactable = (mGuideType != 0) ? true : false;
        U8SDKInterface.Instance.Ana_UserDefAction("引导开始", null);
    }

    public void OnToggleValueChangeed()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        mGuideType = 0;
        foreach (var item in _ToggleList)
        {
            if (item.isOn)
            {
                // The first toggle that is on wins. Its name must parse as an integer, or
                // int.Parse throws a FormatException.
                mGuideType = int.Parse(item.name);
                break;
            }
        }
        _YesBtn.interactable = (mGuideType != 0) ? true : false;
    }

    public void OnYesBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Singleton<RemoteStorageSvc>.Instance.ReqSvaeElem(RemoteStorageSvc.GridType, mGuideType.ToString());
        // Modes outside the three enum values report nothing.
        switch ((ERichGrideType)mGuideType)
        {
            case ERichGrideType.One:
                Singleton<StatisticsSvc>.Instance.ReqReportPlayerAction(new ReportPlayerAction(StatisticsSvc.玩家选择引导模式_1));
                break;
            case ERichGrideType.Two:
                Singleton<StatisticsSvc>.Instance.ReqReportPlayerAction(new ReportPlayerAction(StatisticsSvc.玩家选择引导模式_2));
                break;
            case ERichGrideType.Three:
                Singleton<StatisticsSvc>.Instance.ReqReportPlayerAction(new ReportPlayerAction(StatisticsSvc.玩家选择引导模式_3));
                break;
        }
        if (mGuideType == 2 || mGuideType == 3)
        {
            Singleton<FightSvc>.Instance.ReqQuickFinishFight();
            Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.WaitOptionCancel, new WaitOptionCancelEventData() { OptionName = string.Empty });
        }
        else
        {
            FightPageMgr.Instance.GetFightNewGuide().GuideCheck(Singleton<FightSvc>.Instance.GetCurCarbonId());
        }
        Exit();
    }
}
