/*
 * Lets the player pick one area for a building action and reports its id through the data's Cb, or
 * null on cancel. OpType in the data picks the interaction reason, Create or Destroy FengShui; any
 * other type dispatches neither the start nor the finish event. Area clicks store the id and
 * enable YesBtn. Exit dispatches the finish event with the same reason before base.Exit.
 */
using System;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UIData;
using UnityEngine;
using UnityEngine.UI;

internal class ChooseFengShuiAreaPage : PageBase
{
    private string _ChooseId;

    public Button YesBtn;

    /// <summary>
    /// Public, but reset to true on each Enter and cleared only by OnYes before it goes into the
    /// finish event.
    /// </summary>
    public bool mIsShowMainMenu = true;

    public GameObject[] BoxColliderUI;
    public override void Enter(DataBase data)
    {
        base.Enter(data);

        mIsShowMainMenu = true;

        mIsAutoClosePage = true;

        _ChooseId = null;
        // Data has to be ChooseFengShuiAreaData here and in Exit and InvokeCallback, because its
        // fields are read right after the cast.
        EClientCardType opType = (Data as ChooseFengShuiAreaData).OpType;
        if (opType == EClientCardType.ActionCreateFengShuiBuilding)
        {
            //显示Area上的按钮，打开AreaScanner
            Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.AreaInteractStart, new AreaInteractStartEventData()
            {
                Reason = EAreaChooseReason.CreateFengShuiArea
            });
        }
        else if (opType == EClientCardType.ActionDestroyFengShuiBuilding)
        {
            Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.AreaInteractStart, new AreaInteractStartEventData()
            {
                Reason = EAreaChooseReason.DestroyFengShuiArea
            });
        }

        RefreshBtn();

        Fight3DWorldMgr.Instance.BoxColliderUI = BoxColliderUI;
    }
    public override void Exit()
    {
        EClientCardType opType = (Data as ChooseFengShuiAreaData).OpType;
        if (opType == EClientCardType.ActionCreateFengShuiBuilding)
        {
            Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.AreaInteractFinish, new AreaInteractFinishEventData()
            {
                IsShowMainMenu = mIsShowMainMenu,
                Reason = EAreaChooseReason.CreateFengShuiArea
            });
        }
        else if (opType == EClientCardType.ActionDestroyFengShuiBuilding)
        {
            Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.AreaInteractFinish, new AreaInteractFinishEventData()
            {
                IsShowMainMenu = mIsShowMainMenu,
                Reason = EAreaChooseReason.DestroyFengShuiArea
            });
        }
        base.Exit();
    }

    void OnAreaClickedEvent(EventBaseData data)
    {
        AreaClickedEvnetData eData = data as AreaClickedEvnetData;
        _ChooseId = eData.Id;
        RefreshBtn();
    }

    /// <summary>
    /// Unlike the building-pick page, the callback runs before Exit, so the receiver gets the id
    /// before finish-event listeners run.
    /// </summary>
    public void OnYes()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        InvokeCallback(_ChooseId);
        mIsShowMainMenu = false;
        Exit();
    }

    public void OnCancel()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);
        // Cancel reports null and keeps mIsShowMainMenu true for the finish event.
        InvokeCallback(null);
        Exit();
    }

    private void InvokeCallback(string areaId)
    {
        Action<string> callback = (Data as ChooseFengShuiAreaData).Cb;
        if (callback != null)
        {
            callback(areaId);
            callback = null;
        }
    }

    /// <summary>
    /// Yes stays disabled until a click has stored an id.
    /// </summary>
    private void RefreshBtn()
    {
        if (_ChooseId == null)
        {
            this.YesBtn.interactable = false;
        }
        else
        {
            this.YesBtn.interactable = true;
        }
    }

    /// <summary>
    /// Closes without calling back when the AnsForDestroyCraftOp wait is cancelled, in both create
    /// and destroy modes.
    /// </summary>
    void OnWaitOptionCancelEvent(EventBaseData data)
    {
        WaitOptionCancelEventData eData = data as WaitOptionCancelEventData;
        if (
           eData.OptionName.Equals(
                   ClientCmd.WaitOption.AnsForDestroyCraftOp))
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
