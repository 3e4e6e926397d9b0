/*
 * Event payload classes, each a subclass of EventBaseData carrying the fields for one kind of
 * lobby or room event, and CommunityNotificationCenter, a singleton that routes those events. Init
 * maps each ECmtEventId it lists to a delegate slot in HandleDic. AddListener and RemoveListener
 * combine callbacks into that dictionary entry, and Dispatch calls whatever is stored for the id.
 * Ids not added in Init are ignored by all three methods, and so is any call made before Init.
 * Entering the fight scene uses a separate plain event with no payload.
 */
using System;
using System.Collections.Generic;
using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Configs;
using Acme.Client.Entities;
using Acme.Configs.Rich;

public class PopDashTipsEventData : EventBaseData
{
    public int TipId { get; set; }
}
public class AddRobotPageEventData : EventBaseData
{
    public int SeatId { get; set; }
    public UnityEngine.Vector3 Pos { get; set; }
}
public class ChangeTalentEventData : EventBaseData
{
    public int SeatId { get; set; }
    public UnityEngine.Vector3 Pos { get; set; }
    public Action Cb;
}
public class OtherSeaterEnterRoomEventData : EventBaseData
{
    public int SeatId { get; set; }
}
public class SelfEnterDeskEventData : EventBaseData
{
    public Lobby_LobbyPattern Pattern { get; set; }
}
public class SeaterExitRoomEventData : EventBaseData
{
    public int SeatId { get; set; }
}
public class ReceiveNewChatMsgData : EventBaseData
{
    public string shortMsgId { get; set; }
    public ShortMsgEntity ShortMsg { get; set; }
}
public class DestroyCurRoomEventData : EventBaseData
{
    public EDestroyCurRoomReason Reason { get; set; }
}
/// <summary>
/// Describes a seat move from FromId to ToId.
/// </summary>
public class ChangeSeatEventData : EventBaseData
{
    public int FromId { get; set; }
    public int ToId { get; set; }
}
public class ChangeDeskOwnerData : EventBaseData
{
    public string NewOwnerPlayerId { get; set; }
}
public class CityMapMoveData : EventBaseData
{
    public int CityId { get; set; }
    public Action Cb { get; set; }
}
/// <summary>
/// Carries the seat ids in their sorted order.
/// </summary>
public class SortedSeaterData : EventBaseData
{
    public List<int> SortedList { get; set; }
}
public class BeInviteGroupData : EventBaseData
{
    public string FriendId { get; set; }
}
//通知中心处理UI单元
internal class CommunityNotificationCenter : Singleton<CommunityNotificationCenter>
{

    public delegate void CmtEventDelegate(EventBaseData data);

    private CmtEventDelegate HandUpOrDownHandle;
    private CmtEventDelegate ChangeChaHandle;
    private CmtEventDelegate ChangeDeskPwdHandle;
    private CmtEventDelegate ChangeDeskMemoHandle;
    private CmtEventDelegate CmtDashPopPageHandle;
    private CmtEventDelegate ClickChangeCharactorBtnHandle;
    private CmtEventDelegate ChangeMapAndTurnHandle;
    private CmtEventDelegate PopDashTipsHandle;
    private CmtEventDelegate AddRobotPageHandle;
    private CmtEventDelegate ChangeTalentPageHandle;

    private CmtEventDelegate OtherSeaterEnterRoomHandle;
    private CmtEventDelegate SeaterExitRoomHandle;

    private CmtEventDelegate SelfEnterDeskHandle;
    private CmtEventDelegate ReceiveNewChatMsgHandle;
    private CmtEventDelegate StartLoadingHandle;

    private CmtEventDelegate DestoryCurRoomHandle;
    private CmtEventDelegate ChangeSeatHandle;
    private CmtEventDelegate ChangeDeskOwnerHandle;
    private CmtEventDelegate CityMapMoveHandle;

    private CmtEventDelegate SortedSeatersHandle;

    private CmtEventDelegate SelfCreateDeskHandle;

    private CmtEventDelegate PlayerExitGroupHandle;

    private CmtEventDelegate UpDataPlayerGroupHanle;

    private CmtEventDelegate BeInviteGroupHandle;

    private CmtEventDelegate SelfEnterGroupHandle;

    private CmtEventDelegate MatchingGroupHandle;

    private CmtEventDelegate CityOwnerChangeBeginHandle;

    private CmtEventDelegate CityOwnerChangeEndHandle;

    private CmtEventDelegate Grid9QuestFinishedHandle;

    /// <summary>
    /// The dictionary holds the live listeners. Delegates are immutable, so += on an entry replaces
    /// the stored value and leaves the private field it was copied from untouched.
    /// </summary>
    private Dictionary<ECmtEventId, CmtEventDelegate> HandleDic = new Dictionary<ECmtEventId, CmtEventDelegate>();

    public event Action EnterFightSceneEvent;

    public override void Init()
    {
        base.Init();
        // Clearing first lets Init run again without Add throwing on a duplicate key. It also
        // drops every listener registered before that call.
        HandleDic.Clear();
        HandleDic.Add(ECmtEventId.HandUpOrDown, HandUpOrDownHandle);
        HandleDic.Add(ECmtEventId.ChangeCha, ChangeChaHandle);
        HandleDic.Add(ECmtEventId.ChangeDeskPwd, ChangeDeskPwdHandle);
        HandleDic.Add(ECmtEventId.ChangeDeskMemo, ChangeDeskMemoHandle);
        HandleDic.Add(ECmtEventId.CmtDashPopPage, CmtDashPopPageHandle);
        HandleDic.Add(ECmtEventId.ClickChangeCharactorBtn, ClickChangeCharactorBtnHandle);
        HandleDic.Add(ECmtEventId.ChangeMapAndTurn, ChangeMapAndTurnHandle);
        HandleDic.Add(ECmtEventId.PopDashTips, PopDashTipsHandle);
        HandleDic.Add(ECmtEventId.AddRobotPage, AddRobotPageHandle);
        HandleDic.Add(ECmtEventId.ChangeTalentPage, ChangeTalentPageHandle);

        HandleDic.Add(ECmtEventId.OtherSeaterEnterRoom, OtherSeaterEnterRoomHandle);
        HandleDic.Add(ECmtEventId.SeaterExitRoom, SeaterExitRoomHandle);

        HandleDic.Add(ECmtEventId.SelfEnterDesk, SelfEnterDeskHandle);
        HandleDic.Add(ECmtEventId.StartLoading, StartLoadingHandle);

        HandleDic.Add(ECmtEventId.DestroyCurRoom, DestoryCurRoomHandle);
        HandleDic.Add(ECmtEventId.ChangeSeat, ChangeSeatHandle);
        HandleDic.Add(ECmtEventId.ChangeDeskOwner, ChangeDeskOwnerHandle);
        HandleDic.Add(ECmtEventId.CityMapMove, CityMapMoveHandle);

        HandleDic.Add(ECmtEventId.SortedSeater, SortedSeatersHandle);

        HandleDic.Add(ECmtEventId.SelfCreateDesk, SelfCreateDeskHandle);

        HandleDic.Add(ECmtEventId.PlayerExitGroup, PlayerExitGroupHandle);

        HandleDic.Add(ECmtEventId.UpDataPlayerGroup, UpDataPlayerGroupHanle);

        HandleDic.Add(ECmtEventId.BeInviteGroup, BeInviteGroupHandle);

        HandleDic.Add(ECmtEventId.SelfEnterGroup, SelfEnterGroupHandle);

        HandleDic.Add(ECmtEventId.MatchingGroup, MatchingGroupHandle);

        HandleDic.Add(ECmtEventId.CityOwnerChangeBegin, CityOwnerChangeBeginHandle);

        HandleDic.Add(ECmtEventId.CityOwnerChangeEnd, CityOwnerChangeEndHandle);

        HandleDic.Add(ECmtEventId.Grid9QuestFinished, Grid9QuestFinishedHandle);
    }

    /// <summary>
    /// data defaults to null, so any handler must cope with a null payload. The null check covers
    /// ids whose listeners were never added or were all removed.
    /// </summary>
    public void Dispatch(ECmtEventId id, EventBaseData data = null)
    {
        if (HandleDic.ContainsKey(id) && HandleDic[id] != null)
        {
            HandleDic[id](data);
        }
    }

    public void AddListener(ECmtEventId id, CmtEventDelegate callback)
    {
        // An unknown id is ignored silently rather than throwing, so a listener registered for an
        // id not listed in Init never fires.
        if (HandleDic.ContainsKey(id))
        {
            HandleDic[id] += callback;
        }
    }

    public void RemoveListener(ECmtEventId id, CmtEventDelegate callback)
    {
        if (HandleDic.ContainsKey(id))
        {
            // Removing the last callback leaves the key mapped to null. Dispatch checks for that
            // case.
            HandleDic[id] -= callback;
        }
    }

    public void DispatchEnterFightSceneEvent()
    {
        // Without subscribers the event is null, and calling it would throw.
        if (EnterFightSceneEvent != null)
        {
            EnterFightSceneEvent();
        }
    }
}
