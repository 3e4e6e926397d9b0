/*
 * Assigns numbers to the Lobby messages for protobuf-net, and every attribute repeats its member's
 * name and value. CS-named members lie at 0x0614xx and SC-named ones at 0x6014xx, so a matched
 * pair shares its low byte and differs by 5898240; CreateDesk's 398338 and 6296578 show this.
 * Several SC-only members take low bytes of their own, which leaves holes in the CS-named
 * sequence. Pairs are matched by number, not by name: SendDeskShortMsg pairs with RcvDeskShortMsg.
 */
namespace Acme.Protoes
{
  [global::ProtoBuf.ProtoContract(Name = @"CMD_Lobby")]
  public enum CMD_Lobby
  {
    /// <summary>
    /// InitData has no CS-named twin and takes the first low byte, 0x01 (6296577 − 6291456 = 5121 =
    /// 0x1401), so the CS-named list starts at 0x02. Zero has no named member here.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_InitData", Value = 6296577)]
    CMD_SC_Lobby_InitData = 6296577,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_CreateDesk", Value = 398338)]
    CMD_CS_Lobby_CreateDesk = 398338,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_CreateDesk", Value = 6296578)]
    CMD_SC_Lobby_CreateDesk = 6296578,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_SearchDesks", Value = 398339)]
    CMD_CS_Lobby_SearchDesks = 398339,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_SearchDesks", Value = 6296579)]
    CMD_SC_Lobby_SearchDesks = 6296579,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_EnterDesk", Value = 398340)]
    CMD_CS_Lobby_EnterDesk = 398340,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_EnterDesk", Value = 6296580)]
    CMD_SC_Lobby_EnterDesk = 6296580,
    
    /// <summary>
    /// OtherEnterDesk is SC-only at 0x05 and sits between EnterDesk's 0x04 and ExitDesk's 0x06.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_OtherEnterDesk", Value = 6296581)]
    CMD_SC_Lobby_OtherEnterDesk = 6296581,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_ExitDesk", Value = 398342)]
    CMD_CS_Lobby_ExitDesk = 398342,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_ExitDesk", Value = 6296582)]
    CMD_SC_Lobby_ExitDesk = 6296582,
    
    /// <summary>
    /// DestroyDesk is SC-only at 0x07, and Handup follows at 0x08 on both sides.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_DestroyDesk", Value = 6296583)]
    CMD_SC_Lobby_DestroyDesk = 6296583,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_Handup", Value = 398344)]
    CMD_CS_Lobby_Handup = 398344,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_Handup", Value = 6296584)]
    CMD_SC_Lobby_Handup = 6296584,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_Handdown", Value = 398345)]
    CMD_CS_Lobby_Handdown = 398345,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_Handdown", Value = 6296585)]
    CMD_SC_Lobby_Handdown = 6296585,
    
    /// <summary>
    /// The low byte jumps here from Handdown's 0x09 to 0x10 (398352 − 398336 = 16), skipping
    /// 0x0A–0x0F.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_GetSeaterInfo", Value = 398352)]
    CMD_CS_Lobby_GetSeaterInfo = 398352,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_GetSeaterInfo", Value = 6296592)]
    CMD_SC_Lobby_GetSeaterInfo = 6296592,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_GetDeskData", Value = 398353)]
    CMD_CS_Lobby_GetDeskData = 398353,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_GetDeskData", Value = 6296593)]
    CMD_SC_Lobby_GetDeskData = 6296593,
    
    /// <summary>
    /// NetStatusChanged is SC-only at 0x14. Nothing in this enum uses 0x12, 0x13 or 0x15, and the
    /// next pair starts at 0x16.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_NetStatusChanged", Value = 6296596)]
    CMD_SC_Lobby_NetStatusChanged = 6296596,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_GetSeaterStatus", Value = 398358)]
    CMD_CS_Lobby_GetSeaterStatus = 398358,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_GetSeaterStatus", Value = 6296598)]
    CMD_SC_Lobby_GetSeaterStatus = 6296598,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_QuickEnterDesk", Value = 398359)]
    CMD_CS_Lobby_QuickEnterDesk = 398359,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_QuickEnterDesk", Value = 6296599)]
    CMD_SC_Lobby_QuickEnterDesk = 6296599,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_ChangeCha", Value = 398360)]
    CMD_CS_Lobby_ChangeCha = 398360,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_ChangeCha", Value = 6296600)]
    CMD_SC_Lobby_ChangeCha = 6296600,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_ClearSeat", Value = 398361)]
    CMD_CS_Lobby_ClearSeat = 398361,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_ClearSeat", Value = 6296601)]
    CMD_SC_Lobby_ClearSeat = 6296601,
    
    /// <summary>
    /// AddRobotToSeat moves to 0x20 after ClearSeat's 0x19, which again leaves 0x1A–0x1F unnamed.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_AddRobotToSeat", Value = 398368)]
    CMD_CS_Lobby_AddRobotToSeat = 398368,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_AddRobotToSeat", Value = 6296608)]
    CMD_SC_Lobby_AddRobotToSeat = 6296608,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_ChangeChaAndDecTicket", Value = 398369)]
    CMD_CS_Lobby_ChangeChaAndDecTicket = 398369,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_ChangeChaAndDecTicket", Value = 6296609)]
    CMD_SC_Lobby_ChangeChaAndDecTicket = 6296609,
    
    /// <summary>
    /// FightGG is SC-only at 0x39 (6296633 − 6296576 = 57), well past ChangeChaAndDecTicket's 0x21.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_FightGG", Value = 6296633)]
    CMD_SC_Lobby_FightGG = 6296633,
    
    /// <summary>
    /// ForceExitFight opens a new run at 0x40 on both sides, as 398400 and 6296640.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_ForceExitFight", Value = 398400)]
    CMD_CS_Lobby_ForceExitFight = 398400,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_ForceExitFight", Value = 6296640)]
    CMD_SC_Lobby_ForceExitFight = 6296640,
    
    /// <summary>
    /// This CS-named send member and the SC-named receive member below both use 0x42, so they pair
    /// by number even though their names differ. Both 0x41 and 0x43 are unused.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_SendDeskShortMsg", Value = 398402)]
    CMD_CS_Lobby_SendDeskShortMsg = 398402,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_RcvDeskShortMsg", Value = 6296642)]
    CMD_SC_Lobby_RcvDeskShortMsg = 6296642,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_ChangeGroup", Value = 398404)]
    CMD_CS_Lobby_ChangeGroup = 398404,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_ChangeGroup", Value = 6296644)]
    CMD_SC_Lobby_ChangeGroup = 6296644,
    
    /// <summary>
    /// DeskOwnerChanged at 0x45 and SortSeatersBeforeFight at 0x46 are SC-only, and they sit
    /// between ChangeGroup's 0x44 and ChangeDeskPwd's 0x47.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_DeskOwnerChanged", Value = 6296645)]
    CMD_SC_Lobby_DeskOwnerChanged = 6296645,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_SortSeatersBeforeFight", Value = 6296646)]
    CMD_SC_Lobby_SortSeatersBeforeFight = 6296646,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_ChangeDeskPwd", Value = 398407)]
    CMD_CS_Lobby_ChangeDeskPwd = 398407,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_ChangeDeskPwd", Value = 6296647)]
    CMD_SC_Lobby_ChangeDeskPwd = 6296647,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_ChangeMapAndMaxTurn", Value = 398408)]
    CMD_CS_Lobby_ChangeMapAndMaxTurn = 398408,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_ChangeMapAndMaxTurn", Value = 6296648)]
    CMD_SC_Lobby_ChangeMapAndMaxTurn = 6296648,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_UseCardSack", Value = 398409)]
    CMD_CS_Lobby_UseCardSack = 398409,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_UseCardSack", Value = 6296649)]
    CMD_SC_Lobby_UseCardSack = 6296649,
    
    /// <summary>
    /// GetCanInvitePlayerList restarts at 0x50 after UseCardSack's 0x49, so 398416 = 398336 + 80.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_GetCanInvitePlayerList", Value = 398416)]
    CMD_CS_Lobby_GetCanInvitePlayerList = 398416,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_GetCanInvitePlayerList", Value = 6296656)]
    CMD_SC_Lobby_GetCanInvitePlayerList = 6296656,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_InviteToDesk", Value = 398417)]
    CMD_CS_Lobby_InviteToDesk = 398417,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_InviteToDesk", Value = 6296657)]
    CMD_SC_Lobby_InviteToDesk = 6296657,
    
    /// <summary>
    /// RcvInvition is SC-only at 0x52, between InviteToDesk's 0x51 and ApproveInvition's 0x53.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_RcvInvition", Value = 6296658)]
    CMD_SC_Lobby_RcvInvition = 6296658,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_ApproveInvition", Value = 398419)]
    CMD_CS_Lobby_ApproveInvition = 398419,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_ApproveInvition", Value = 6296659)]
    CMD_SC_Lobby_ApproveInvition = 6296659,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_RefuseInvition", Value = 398420)]
    CMD_CS_Lobby_RefuseInvition = 398420,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_RefuseInvition", Value = 6296660)]
    CMD_SC_Lobby_RefuseInvition = 6296660,
    
    /// <summary>
    /// InvitionIsRefused is SC-only at 0x55. The next pair, SendVoice, jumps to 0x61 (398433 −
    /// 398336 = 97).
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_InvitionIsRefused", Value = 6296661)]
    CMD_SC_Lobby_InvitionIsRefused = 6296661,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_SendVoice", Value = 398433)]
    CMD_CS_Lobby_SendVoice = 398433,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_SendVoice", Value = 6296673)]
    CMD_SC_Lobby_SendVoice = 6296673,
    
    /// <summary>
    /// GetFightInitData is SC-only at 0x62, and EnterDesk4Watch follows at 0x63 on both sides.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_GetFightInitData", Value = 6296674)]
    CMD_SC_Lobby_GetFightInitData = 6296674,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_EnterDesk4Watch", Value = 398435)]
    CMD_CS_Lobby_EnterDesk4Watch = 398435,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_EnterDesk4Watch", Value = 6296675)]
    CMD_SC_Lobby_EnterDesk4Watch = 6296675,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_ChangeDeskMemo", Value = 398436)]
    CMD_CS_Lobby_ChangeDeskMemo = 398436,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_ChangeDeskMemo", Value = 6296676)]
    CMD_SC_Lobby_ChangeDeskMemo = 6296676,
    
    /// <summary>
    /// EnterJJLobby starts the last run at 0x71 after ChangeDeskMemo's 0x64, and the run goes on
    /// without gaps to 0x76.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_EnterJJLobby", Value = 398449)]
    CMD_CS_Lobby_EnterJJLobby = 398449,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_EnterJJLobby", Value = 6296689)]
    CMD_SC_Lobby_EnterJJLobby = 6296689,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_ExitJJLobby", Value = 398450)]
    CMD_CS_Lobby_ExitJJLobby = 398450,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_ExitJJLobby", Value = 6296690)]
    CMD_SC_Lobby_ExitJJLobby = 6296690,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_GetMyJJData", Value = 398451)]
    CMD_CS_Lobby_GetMyJJData = 398451,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_GetMyJJData", Value = 6296691)]
    CMD_SC_Lobby_GetMyJJData = 6296691,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_SearchDesksWithPwd", Value = 398452)]
    CMD_CS_Lobby_SearchDesksWithPwd = 398452,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_SearchDesksWithPwd", Value = 6296692)]
    CMD_SC_Lobby_SearchDesksWithPwd = 6296692,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_ForbidCha", Value = 398453)]
    CMD_CS_Lobby_ForbidCha = 398453,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_ForbidCha", Value = 6296693)]
    CMD_SC_Lobby_ForbidCha = 6296693,
    
    /// <summary>
    /// The last pair, 398454 and 6296694, holds the highest value on each side of this enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Lobby_GetDeskForbidChas", Value = 398454)]
    CMD_CS_Lobby_GetDeskForbidChas = 398454,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Lobby_GetDeskForbidChas", Value = 6296694)]
    CMD_SC_Lobby_GetDeskForbidChas = 6296694
  }
  
}
