/*
 * Asks the player to mark a building effect as good or bad, or to cancel, and reports the answer
 * as an EBuidlingEffectType int through the data's Cb before closing. Enter shows a guide line. A
 * cancelled AnsForFengShuiDaShiOp wait closes the page without reporting.
 */
using System;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UIData;
using UnityEngine;

internal class ChooseFSBuildingGoodOrBadPage : PageBase
{

    ChooseFSBuildingGoodOrBadData mData;
    [SerializeField]
    LittleGuideStaticPage _GuideScrpit;
    public override void Enter(DataBase data)
    {
        base.Enter(data);
        mData = data as ChooseFSBuildingGoodOrBadData;
        _GuideScrpit.Say(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.FSDSGuide));
    }

    public override void Register()
    {
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
    }

    public override void UnRegister()
    {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
    }

    void OnWaitOptionCancelEvent(EventBaseData data)
    {
        WaitOptionCancelEventData eData = data as WaitOptionCancelEventData;
        if (
           eData.OptionName.Equals(
                   ClientCmd.WaitOption.AnsForFengShuiDaShiOp))
        {
            this.Exit();
        }
    }

    public void OnGoodBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        InvokeCallback((int)EBuidlingEffectType.Good);
        Exit();
    }

    public void OnBadBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        InvokeCallback((int)EBuidlingEffectType.Bad);
        Exit();
    }
    /// <summary>
    /// Cancel reports None rather than skipping the callback.
    /// </summary>
    public void OnCancelBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);
        InvokeCallback((int)EBuidlingEffectType.None);
        Exit();
    }

    /// <summary>
    /// Clears Cb on the data after the first call, so a later click on the same data reports
    /// nothing.
    /// </summary>
    private void InvokeCallback(int selectPattern)
    {
        if (mData.Cb != null)
        {
            mData.Cb(selectPattern);
            mData.Cb = null;
        }
    }
}
