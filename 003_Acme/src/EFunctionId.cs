/// <summary>
/// Function-unlock ids: the row id in the function-open config that HelpSvc.IsFunctionOpen and
/// RefreshBtnFunciton look up. Some code passes the number itself: 8 practice, 10 exploration, and
/// on SingleOrTeamPageScript 5, 6 and 13 for the team, JiDou and single buttons and 21 to 23 for
/// their click checks, which the room search makes as DanDaoHuiPlay, PVPSoul and JiDouPlay.
/// </summary>
public enum EFunctionId
{
    Pvp = 1,
    Store = 2,
    Card = 3,
    Home = 4,
    Talent = 7,
    YzFunc = 8,
    Bag = 9,
    混沌探索 = 10,
    GMatch = 11,
    ShouChong = 12,
    快速匹配 = 14,
    魔王 = 15,
    世界BOSS = 16,
    快速PK斗牛 = 17,
    普通房间 = 18,
    快速PK电脑 = 19,
    休闲模式 = 20,
    DanDaoHuiPlay = 21,
    PVPSoul = 22,
    JiDouPlay = 23,
    XiuXianPlay = 24,
}
