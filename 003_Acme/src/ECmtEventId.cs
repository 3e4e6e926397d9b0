/// <summary>
/// Events of the lobby scene (CmtScene), dispatched through CommunityNotificationCenter.
/// </summary>
public enum ECmtEventId
{
    /// <summary>
    /// Every member has an explicit number, 0 to 27 with no gaps, so the value rather than the
    /// position is the event id: members can be reordered without changing any id, and a new event
    /// takes 28.
    /// </summary>
    CmtDashPopPage = 0,
    PopDashTips = 1,
    StartLoading = 2,
    Grid9QuestFinished = 3,
    SelfCreateDesk = 4,
    SelfEnterDesk = 5,
    DestroyCurRoom = 6,
    OtherSeaterEnterRoom = 7,
    SeaterExitRoom = 8,
    SortedSeater = 9,
    ChangeSeat = 10,
    ChangeDeskOwner = 11,
    ChangeDeskPwd = 12,
    ChangeDeskMemo = 13,
    ChangeMapAndTurn = 14,
    ChangeCha = 15,
    HandUpOrDown = 16,
    ClickChangeCharactorBtn = 17,
    ChangeTalentPage = 18,
    AddRobotPage = 19,
    BeInviteGroup = 20,
    SelfEnterGroup = 21,
    PlayerExitGroup = 22,
    UpDataPlayerGroup = 23,
    MatchingGroup = 24,
    CityMapMove = 25,
    CityOwnerChangeBegin = 26,
    CityOwnerChangeEnd = 27,
}
