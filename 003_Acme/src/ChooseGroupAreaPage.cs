/*
 * Lets the player pick an area group and reports its group id through the data's Cb, with -1
 * meaning none. Each AreaClicked either clears the pick or looks up the clicked area's group in
 * the map config. YesBtn is enabled only while a group is held. Enter and Exit bracket the pick
 * with AreaInteractStart and AreaInteractFinish using the GroupArea reason.
 */
using System;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UIData;
using UnityEngine;
using UnityEngine.UI;

internal class ChooseGroupAreaPage : PageBase
{
    /// <summary>
    /// -1 is the no-group value shared by Enter, RefreshBtn and OnCancel.
    /// </summary>
    int _GroupAreaId = -1;

    public Button YesBtn;

    public bool mIsShowMainMenu = true;

    public GameObject[] BoxColliderUI;

    public override void Enter(DataBase data)
    {
        base.Enter(data);

        mIsShowMainMenu = true;

        mIsAutoClosePage = true;

        _GroupAreaId = -1;

        //显示Area上的按钮，打开AreaScanner
        Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.AreaInteractStart, new AreaInteractStartEventData(){Reason = EAreaChooseReason.GroupArea});
        RefreshBtn(_GroupAreaId);

        Fight3DWorldMgr.Instance.BoxColliderUI = BoxColliderUI;
    }

    public override void Exit()
    {
		Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.AreaInteractFinish, new AreaInteractFinishEventData()
		{
			IsShowMainMenu = mIsShowMainMenu,
            Reason = EAreaChooseReason.GroupArea
		});
        base.Exit();
    }

    void OnAreaClickedEvent(EventBaseData data)
    {
        AreaClickedEvnetData eData = data as AreaClickedEvnetData;
        // A click with the None status clears the pick; any other click maps the area id to its
        // group through the map config and throws if the id is missing from that table.
        if (eData.Status == EAreaChooseStatus.None)
        {
            _GroupAreaId = -1;
        }
        else
        {
            _GroupAreaId = Singleton<FightSvc>.Instance.GetMapMgr().MapCfg.AreaId2AreaGroupDic[eData.Id];
        }

        RefreshBtn(_GroupAreaId);
    }

    /// <summary>
    /// The callback runs before Exit with the held group id, and YesBtn is disabled while that id
    /// is -1.
    /// </summary>
    public void OnYes()
    {
        //invoke callback
        InvokeCallback(_GroupAreaId);
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        mIsShowMainMenu = false;
        Exit();
    }

    public void OnCancel()
    {
        // Cancel always reports -1, whatever group is held.
        InvokeCallback(-1);
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);
        Exit();
    }

    private void InvokeCallback(int groupId)
    {
        Action<int> callback = (Data as ChooseGroupAreaData).Cb;
        if (callback != null)
        {
            callback(groupId);
            callback = null;
        }
    }

    public void RefreshBtn(int groupId)
    {
        if (groupId != -1)
        {
            YesBtn.interactable = true;
        }
        else
        {
            YesBtn.interactable = false;
        }
    }

    /// <summary>
    /// Only AreaClicked is heard, so no wait-option cancel closes this page from here.
    /// </summary>
    public override void Register()
    {
		Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.AreaClicked, OnAreaClickedEvent);
	}

	public override void UnRegister()
    {
		Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.AreaClicked, OnAreaClickedEvent);
	}

}
