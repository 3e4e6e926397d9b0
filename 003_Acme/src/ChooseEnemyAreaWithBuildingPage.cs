/*
 * Lets the player pick one area and reports it by id through the data's Cb, or null on cancel.
 * Enter resets the flags and the selection, dispatches AreaInteractStart with the
 * OneAreaWithBuilding reason and disables YesBtn. Each AreaClicked stores the id, enables YesBtn
 * and shows that area in the embedded map info page. Exit dispatches AreaInteractFinish carrying
 * both flags before base.Exit.
 */
using System;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UIData;
using UnityEngine;
using UnityEngine.UI;

internal class ChooseEnemyAreaWithBuildingPage : PageBase
{
    [SerializeField]
    MapInfoPage _MapInfoPage;
    private string mChooseAreaId;

    public Button YesBtn;

    public GameObject[] BoxColliderUI;

    private ChooseEnemyAreaWithBuildingData mData;

    /// <summary>
    /// Both flags go into the finish event. Only OnYes clears them, so cancels and wait cancels ask
    /// for the main menu and the camera to be restored.
    /// </summary>
    private bool mIsShowMainMenu = true;
    private bool mIsRecoveryCamera = true;

    public override void Enter(DataBase data)
    {
        base.Enter(data);

        mIsShowMainMenu = true;
        mIsRecoveryCamera = true;

        mIsAutoClosePage = true;

        mChooseAreaId = null;
        mData = data as ChooseEnemyAreaWithBuildingData;

        //显示Area上的按钮，打开AreaScanner
        Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.AreaInteractStart, new AreaInteractStartEventData(){Reason = EAreaChooseReason.OneAreaWithBuilding});

        RefreshBtn();

        Fight3DWorldMgr.Instance.BoxColliderUI = BoxColliderUI;
    }

    public override void Exit()
    {
		Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.AreaInteractFinish, new AreaInteractFinishEventData()
		{
			IsRecoveryCamera = mIsRecoveryCamera,
			IsShowMainMenu = mIsShowMainMenu,
            Reason = EAreaChooseReason.OneAreaWithBuilding
		});

        base.Exit();
    }


    void OnAreaClickedEvent(EventBaseData data)
    {
        AreaClickedEvnetData eData = data as AreaClickedEvnetData;
        mChooseAreaId = eData.Id;
        RefreshBtn();

        _MapInfoPage.RefreshInfo(eData.Id, EAreaType.Area);
    }

    /// <summary>
    /// Exit runs before the callback, so finish-event listeners act first and the receiver gets the
    /// id afterwards.
    /// </summary>
    public void OnYes()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        mIsShowMainMenu = false;
        mIsRecoveryCamera = false;
        Exit();
        InvokeCallback(mChooseAreaId);
    }

    public void OnCancel()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);
        Exit();
        InvokeCallback(null);
    }

    /// <summary>
    /// Reads the data stored at Enter and skips a null Cb.
    /// </summary>
    private void InvokeCallback(string areaId)
    {
        if (mData.Cb != null)
        {
            mData.Cb(areaId);
        }
    }

    /// <summary>
    /// Yes is enabled only once a click has set an id.
    /// </summary>
    private void RefreshBtn()
    {
        if (mChooseAreaId == null)
        {
            this.YesBtn.interactable = false;
        }
        else
        {
            this.YesBtn.interactable = true;
        }
    }

    /// <summary>
    /// Closes the page without invoking the callback when the AnsForGuiFuShenGongOp wait is
    /// cancelled.
    /// </summary>
    void OnWaitOptionCancelEvent(EventBaseData data)
    {
        WaitOptionCancelEventData eData = data as WaitOptionCancelEventData;
        if (
           eData.OptionName.Equals(
                   ClientCmd.WaitOption.AnsForGuiFuShenGongOp))
        {
            this.Exit();
        }
    }
    public override void Register()
    {
        
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.AreaClicked, OnAreaClickedEvent);
    }

    public override void UnRegister()
    {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.AreaClicked, OnAreaClickedEvent);
    }
}
