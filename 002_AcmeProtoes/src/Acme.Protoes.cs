/*
 * Defines two command-code enums, CMD_Fight and CMD_Friend, as protobuf-net contracts, so a field
 * of either type is written and read as the member's number. Each member has a ProtoEnum attribute
 * whose Name repeats the C# identifier and whose Value repeats the constant, and every member
 * shown keeps those equal. Members fall into families by prefix: CF and FC in CMD_Fight, CS and SC
 * in CMD_Friend. Many stems appear in both families of an enum. There is no logic here; the
 * numbers are the contract, so existing values must stay as they are.
 */
namespace Acme.Protoes
{
  /// <summary>
  /// Every CF member has a value from 602636 to 602849. Every FC member except the last has a value
  /// from 9449985 to 9450119. No two members share a value, so a number read back names exactly one
  /// member. Values do not follow declaration order. To choose a new value, search the whole enum
  /// rather than adding one to the member above the insertion point.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CMD_Fight")]
  public enum CMD_Fight
  {
    /// <summary>
    /// The first eleven FC members run without gaps from 9449985 to 9449995, and none of them has a
    /// CF member with the same stem. As a protobuf enum field, 9449985 takes a four-byte varint
    /// because it lies between 2^21 (2097152) and 2^28. A CF value such as 602636 lies between 2^14
    /// and 2^21 and takes three bytes.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_AllSeatInitOp", Value=9449985)]
    CMD_FC_Fight_AllSeatInitOp = 9449985,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_TurnChanged", Value=9449986)]
    CMD_FC_Fight_TurnChanged = 9449986,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_BornOp", Value=9449987)]
    CMD_FC_Fight_BornOp = 9449987,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_CashChanged", Value=9449988)]
    CMD_FC_Fight_CashChanged = 9449988,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_ExploreCashChanged", Value=9449989)]
    CMD_FC_Fight_ExploreCashChanged = 9449989,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_HpChanged", Value=9449990)]
    CMD_FC_Fight_HpChanged = 9449990,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_Walk", Value=9449991)]
    CMD_FC_Fight_Walk = 9449991,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_GainCards", Value=9449992)]
    CMD_FC_Fight_GainCards = 9449992,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_LoseCards", Value=9449993)]
    CMD_FC_Fight_LoseCards = 9449993,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_GainBuildingArea", Value=9449994)]
    CMD_FC_Fight_GainBuildingArea = 9449994,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_LoseBuildingArea", Value=9449995)]
    CMD_FC_Fight_LoseBuildingArea = 9449995,
    /// <summary>
    /// BuyBuildings pairs 602636 with 9449997, a gap of 8847361. The BuyBuilding pair just below,
    /// 602638 and 9449998, has a gap of 8847360. Look up each FC value by its name instead of
    /// computing it from its CF partner.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_BuyBuildings", Value=602636)]
    CMD_CF_Fight_BuyBuildings = 602636,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_BuyBuildings", Value=9449997)]
    CMD_FC_Fight_BuyBuildings = 9449997,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_BuyBuilding", Value=602638)]
    CMD_CF_Fight_BuyBuilding = 602638,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_BuyBuilding", Value=9449998)]
    CMD_FC_Fight_BuyBuilding = 9449998,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_DistroyBuilding", Value=9450001)]
    CMD_FC_Fight_DistroyBuilding = 9450001,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_BuyBuildingArea", Value=602642)]
    CMD_CF_Fight_BuyBuildingArea = 602642,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_BuyBuildingArea", Value=9450003)]
    CMD_FC_Fight_BuyBuildingArea = 9450003,
    /// <summary>
    /// CMD_CF_Fight_Unbuy has no FC member with the same stem. A stem in one family does not imply
    /// a partner in the other.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_Unbuy", Value=602644)]
    CMD_CF_Fight_Unbuy = 602644,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_SealAreasAndBuildings", Value=602645)]
    CMD_CF_Fight_SealAreasAndBuildings = 602645,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_SealAreasAndBuildings", Value=9450006)]
    CMD_FC_Fight_SealAreasAndBuildings = 9450006,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_WaitOp", Value=602647)]
    CMD_CF_Fight_WaitOp = 602647,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_WaitOp", Value=9450008)]
    CMD_FC_Fight_WaitOp = 9450008,
    /// <summary>
    /// CancelWaitOp is declared next to WaitOp, but its value, 9450014, is higher than Roll's
    /// 9450010 and UseTCard's 9450012, which follow it. Here declaration order and numeric order
    /// part ways, and 9450014 is also the number ChangeDirection's CF value would reach with the
    /// 8847361 gap.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_CancelWaitOp", Value=9450014)]
    CMD_FC_Fight_CancelWaitOp = 9450014,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_Roll", Value=602649)]
    CMD_CF_Fight_Roll = 602649,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_Roll", Value=9450010)]
    CMD_FC_Fight_Roll = 9450010,
    /// <summary>
    /// The CF member HandActionCard, 602651, has no FC member with the same stem. 602651 plus
    /// 8847361 gives 9450012, the value UseTCard holds, but only the numbers line up, not the
    /// names.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_HandActionCard", Value=602651)]
    CMD_CF_Fight_HandActionCard = 602651,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_UseTCard", Value=9450012)]
    CMD_FC_Fight_UseTCard = 9450012,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_ChangeDirection", Value=602653)]
    CMD_CF_Fight_ChangeDirection = 602653,
    /// <summary>
    /// ChangeDirection pairs 602653 with 9450017, a gap of 8847364. It is the widest CF/FC gap in
    /// this enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_ChangeDirection", Value=9450017)]
    CMD_FC_Fight_ChangeDirection = 9450017,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_TriggerSkill", Value=9450018)]
    CMD_FC_Fight_TriggerSkill = 9450018,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_GainBuff", Value=9450019)]
    CMD_FC_Fight_GainBuff = 9450019,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_LoseBuff", Value=9450020)]
    CMD_FC_Fight_LoseBuff = 9450020,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_GetSeaterData", Value=602661)]
    CMD_CF_Fight_GetSeaterData = 602661,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_GetSeaterData", Value=9450022)]
    CMD_FC_Fight_GetSeaterData = 9450022,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_GetAreaInfo", Value=602663)]
    CMD_CF_Fight_GetAreaInfo = 602663,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_GetAreaInfo", Value=9450024)]
    CMD_FC_Fight_GetAreaInfo = 9450024,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_ActionBegan", Value=9450025)]
    CMD_FC_Fight_ActionBegan = 9450025,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_ActionEnded", Value=9450026)]
    CMD_FC_Fight_ActionEnded = 9450026,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_AnsForPK", Value=602667)]
    CMD_CF_Fight_AnsForPK = 602667,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_AnsForPK", Value=9450028)]
    CMD_FC_Fight_AnsForPK = 9450028,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_EnterPK", Value=9450029)]
    CMD_FC_Fight_EnterPK = 9450029,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_PKTurnChanged", Value=9450033)]
    CMD_FC_Fight_PKTurnChanged = 9450033,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_HandFCard", Value=602674)]
    CMD_CF_Fight_HandFCard = 602674,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_HandFCard", Value=9450035)]
    CMD_FC_Fight_HandFCard = 9450035,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_UseFCard", Value=9450036)]
    CMD_FC_Fight_UseFCard = 9450036,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_CritAtt", Value=9450037)]
    CMD_FC_Fight_CritAtt = 9450037,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_DrinkBlood", Value=9450038)]
    CMD_FC_Fight_DrinkBlood = 9450038,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_GetPKCandiCardList", Value=602679)]
    CMD_CF_Fight_GetPKCandiCardList = 602679,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_GetPKCandiCardList", Value=9450040)]
    CMD_FC_Fight_GetPKCandiCardList = 9450040,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_ConstructCraft", Value=9450041)]
    CMD_FC_Fight_ConstructCraft = 9450041,
    /// <summary>
    /// DestoryCraft pairs 602682 with 9450042, a gap of 8847360, one less than the gap used by the
    /// pairs around it.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_DestoryCraft", Value=602682)]
    CMD_CF_Fight_DestoryCraft = 602682,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_DestoryCraft", Value=9450042)]
    CMD_FC_Fight_DestoryCraft = 9450042,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_TransToLoc", Value=9450043)]
    CMD_FC_Fight_TransToLoc = 9450043,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_AnsForTransPos", Value=602684)]
    CMD_CF_Fight_AnsForTransPos = 602684,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_AnsForTransPos", Value=9450045)]
    CMD_FC_Fight_AnsForTransPos = 9450045,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_PKResult", Value=9450049)]
    CMD_FC_Fight_PKResult = 9450049,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_PassStartBuilding", Value=9450050)]
    CMD_FC_Fight_PassStartBuilding = 9450050,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_Broken", Value=9450051)]
    CMD_FC_Fight_Broken = 9450051,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_EnterBar", Value=9450054)]
    CMD_FC_Fight_EnterBar = 9450054,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_ExitBar", Value=9450055)]
    CMD_FC_Fight_ExitBar = 9450055,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_AnsForBarContinue", Value=602696)]
    CMD_CF_Fight_AnsForBarContinue = 602696,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_AnsForBarContinue", Value=9450057)]
    CMD_FC_Fight_AnsForBarContinue = 9450057,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_BarReadyGuess", Value=9450058)]
    CMD_FC_Fight_BarReadyGuess = 9450058,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_BarGuess", Value=602699)]
    CMD_CF_Fight_BarGuess = 602699,
    /// <summary>
    /// BarGuess (CF, 602699) and BarGuessRst (FC, 9450060) have different stems, although their
    /// values are 8847361 apart.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_BarGuessRst", Value=9450060)]
    CMD_FC_Fight_BarGuessRst = 9450060,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_PKAtt", Value=9450061)]
    CMD_FC_Fight_PKAtt = 9450061,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_DropActionCards", Value=602705)]
    CMD_CF_Fight_DropActionCards = 602705,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_DropActionCards", Value=9450066)]
    CMD_FC_Fight_DropActionCards = 9450066,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_DropFCards", Value=602707)]
    CMD_CF_Fight_DropFCards = 602707,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_DropFCards", Value=9450068)]
    CMD_FC_Fight_DropFCards = 9450068,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_TotalWealthChanged", Value=9450069)]
    CMD_FC_Fight_TotalWealthChanged = 9450069,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_SetIsHost", Value=602710)]
    CMD_CF_Fight_SetIsHost = 602710,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_SetIsHost", Value=9450071)]
    CMD_FC_Fight_SetIsHost = 9450071,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_EndHandFCardInPKTurn", Value=9450072)]
    CMD_FC_Fight_EndHandFCardInPKTurn = 9450072,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_Noti_Buff", Value=9450073)]
    CMD_FC_Fight_Noti_Buff = 9450073,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_Noti_Card", Value=9450074)]
    CMD_FC_Fight_Noti_Card = 9450074,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_Noti_NeedPay", Value=9450075)]
    CMD_FC_Fight_Noti_NeedPay = 9450075,
    /// <summary>
    /// From this pair to the end of the enum, every CF/FC pair is exactly 8847360 apart, as in
    /// 602721 and 9450081. Above it, most pairs are 8847361 apart. Follow the neighbouring gap when
    /// placing a new pair in either region, after checking that the target FC number is not already
    /// used.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_SeaterFStatusChanged", Value=602721)]
    CMD_CF_Fight_SeaterFStatusChanged = 602721,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_SeaterFStatusChanged", Value=9450081)]
    CMD_FC_Fight_SeaterFStatusChanged = 9450081,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_AnsForDestroyCraftOp", Value=602722)]
    CMD_CF_Fight_AnsForDestroyCraftOp = 602722,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_AnsForDestroyCraftOp", Value=9450082)]
    CMD_FC_Fight_AnsForDestroyCraftOp = 9450082,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_AnsForRerollOp", Value=602723)]
    CMD_CF_Fight_AnsForRerollOp = 602723,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_AnsForRerollOp", Value=9450083)]
    CMD_FC_Fight_AnsForRerollOp = 9450083,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_AnsForAssignRollOp", Value=602724)]
    CMD_CF_Fight_AnsForAssignRollOp = 602724,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_AnsForAssignRollOp", Value=9450084)]
    CMD_FC_Fight_AnsForAssignRollOp = 9450084,
    /// <summary>
    /// The Roll2 pair, 602731 and 9450091, is declared before members numbered 602727 to 602729 and
    /// 9450085 to 9450089. Those numbers are taken even though they appear later in the enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_AnsForAssignRoll2Op", Value=602731)]
    CMD_CF_Fight_AnsForAssignRoll2Op = 602731,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_AnsForAssignRoll2Op", Value=9450091)]
    CMD_FC_Fight_AnsForAssignRoll2Op = 9450091,
    /// <summary>
    /// NothingInBar, 9450085, is lower than the Roll2 value declared just above it. It continues
    /// the run that AnsForAssignRollOp's 9450084 began. Its CF counterpart number, 602725 under the
    /// 8847360 gap, is used by no member.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_NothingInBar", Value=9450085)]
    CMD_FC_Fight_NothingInBar = 9450085,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_MaxTurnChanged", Value=9450086)]
    CMD_FC_Fight_MaxTurnChanged = 9450086,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_AnsForSheMingYiJiOp", Value=602727)]
    CMD_CF_Fight_AnsForSheMingYiJiOp = 602727,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_AnsForSheMingYiJiOp", Value=9450087)]
    CMD_FC_Fight_AnsForSheMingYiJiOp = 9450087,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_AnsForWanLiuOp", Value=602728)]
    CMD_CF_Fight_AnsForWanLiuOp = 602728,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_AnsForWanLiuOp", Value=9450088)]
    CMD_FC_Fight_AnsForWanLiuOp = 9450088,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_AnsForZhengFuOp", Value=602729)]
    CMD_CF_Fight_AnsForZhengFuOp = 602729,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_AnsForZhengFuOp", Value=9450089)]
    CMD_FC_Fight_AnsForZhengFuOp = 9450089,
    /// <summary>
    /// AddWaitTime opens the 602736 and 9450096 block. CF numbers 602732 to 602735 and FC numbers
    /// 9450092 to 9450095 are used by no member of this enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_AddWaitTime", Value=602736)]
    CMD_CF_Fight_AddWaitTime = 602736,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_AddWaitTime", Value=9450096)]
    CMD_FC_Fight_AddWaitTime = 9450096,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_BuyExtendBuilding", Value=602737)]
    CMD_CF_Fight_BuyExtendBuilding = 602737,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_BuyExtendBuilding", Value=9450097)]
    CMD_FC_Fight_BuyExtendBuilding = 9450097,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_DestroyExtendBuilding", Value=9450098)]
    CMD_FC_Fight_DestroyExtendBuilding = 9450098,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_AnsForBuyLuZhangOp", Value=602739)]
    CMD_CF_Fight_AnsForBuyLuZhangOp = 602739,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_AnsForBuyLuZhangOp", Value=9450099)]
    CMD_FC_Fight_AnsForBuyLuZhangOp = 9450099,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_AnsForChenMoShiJinOp", Value=602740)]
    CMD_CF_Fight_AnsForChenMoShiJinOp = 602740,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_AnsForChenMoShiJinOp", Value=9450100)]
    CMD_FC_Fight_AnsForChenMoShiJinOp = 9450100,
    /// <summary>
    /// AirDropExtendBuilding, 9450101, is an FC-only member. Its 8847360-gap counterpart, 602741,
    /// is used by no CF member, so a new CF member there would pair with it numerically.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_AirDropExtendBuilding", Value=9450101)]
    CMD_FC_Fight_AirDropExtendBuilding = 9450101,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_GetFSeatStast", Value=602742)]
    CMD_CF_Fight_GetFSeatStast = 602742,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_GetFSeatStast", Value=9450102)]
    CMD_FC_Fight_GetFSeatStast = 9450102,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_UpdFSeatStast", Value=9450103)]
    CMD_FC_Fight_UpdFSeatStast = 9450103,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_AnsForOp_MoveBuilding", Value=602744)]
    CMD_CF_Fight_AnsForOp_MoveBuilding = 602744,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_AnsForOp_MoveBuilding", Value=9450104)]
    CMD_FC_Fight_AnsForOp_MoveBuilding = 9450104,
    /// <summary>
    /// AnsForOp_DestroyOneBuilding, 9450105, has no CF member. The next pair, FengShuiDaShi, jumps
    /// to 602752 and 9450112.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_AnsForOp_DestroyOneBuilding", Value=9450105)]
    CMD_FC_Fight_AnsForOp_DestroyOneBuilding = 9450105,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_AnsForOp_FengShuiDaShi", Value=602752)]
    CMD_CF_Fight_AnsForOp_FengShuiDaShi = 602752,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_AnsForOp_FengShuiDaShi", Value=9450112)]
    CMD_FC_Fight_AnsForOp_FengShuiDaShi = 9450112,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_AnsForOp_ShenBingTianJiang", Value=602754)]
    CMD_CF_Fight_AnsForOp_ShenBingTianJiang = 602754,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_AnsForOp_ShenBingTianJiang", Value=9450114)]
    CMD_FC_Fight_AnsForOp_ShenBingTianJiang = 9450114,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_AnsForOp_PoDanNuHou", Value=602755)]
    CMD_CF_Fight_AnsForOp_PoDanNuHou = 602755,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_AnsForOp_PoDanNuHou", Value=9450115)]
    CMD_FC_Fight_AnsForOp_PoDanNuHou = 9450115,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_AnsForOp_YiDongBuDong", Value=602756)]
    CMD_CF_Fight_AnsForOp_YiDongBuDong = 602756,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_AnsForOp_YiDongBuDong", Value=9450116)]
    CMD_FC_Fight_AnsForOp_YiDongBuDong = 9450116,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_AnsForOp_WuQiDaShi", Value=602757)]
    CMD_CF_Fight_AnsForOp_WuQiDaShi = 602757,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_AnsForOp_WuQiDaShi", Value=9450117)]
    CMD_FC_Fight_AnsForOp_WuQiDaShi = 9450117,
    /// <summary>
    /// ForceSettleFight, 602758, is a CF-only member. The FC value 8847360 above it, 9450118, is
    /// used by no member. The only FC member above it is GetSeaterLineState at 9450119.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_ForceSettleFight", Value=602758)]
    CMD_CF_Fight_ForceSettleFight = 602758,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_GetSeaterLineState", Value=9450119)]
    CMD_FC_Fight_GetSeaterLineState = 9450119,
    /// <summary>
    /// Skip, 9450090, is declared here but falls numerically between AnsForZhengFuOp's 9450089 and
    /// AnsForAssignRoll2Op's 9450091. It fills what would otherwise look like a free slot in that
    /// run.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_Skip", Value=9450090)]
    CMD_FC_Fight_Skip = 9450090,
    /// <summary>
    /// CMD_CF_Fight_GM, 602849, stands well above the other CF values, which stop at 602758. It has
    /// no FC partner.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CF_Fight_GM", Value=602849)]
    CMD_CF_Fight_GM = 602849,
    /// <summary>
    /// Despite its FC prefix, this member's value, 602851, lies just above CMD_CF_Fight_GM's 602849
    /// and inside the CF range. The prefix, not the numeric range, is the only reliable way to tell
    /// its family. It is the last member and has no trailing comma, so add a comma here before
    /// appending another.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_FC_Fight_Err", Value=602851)]
    CMD_FC_Fight_Err = 602851
  }

  /// <summary>
  /// CS members run from 403201 to 403254 and SC members from 6301441 to 6301494. Every CS member
  /// has an SC member with the same stem whose value is exactly 5898240 higher, for example
  /// GetFriendList at 403201 and 6301441, or GetRecommendFriends at 403254 and 6301494. As protobuf
  /// varints, the CS values take three bytes and the SC values, being at least 2097152, take four.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CMD_Friend")]
  public enum CMD_Friend
  {
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_GetFriendList", Value=403201)]
    CMD_CS_Friend_GetFriendList = 403201,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_GetFriendList", Value=6301441)]
    CMD_SC_Friend_GetFriendList = 6301441,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_GetFriend", Value=403202)]
    CMD_CS_Friend_GetFriend = 403202,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_GetFriend", Value=6301442)]
    CMD_SC_Friend_GetFriend = 6301442,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_AddFriendByOneSide", Value=403203)]
    CMD_CS_Friend_AddFriendByOneSide = 403203,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_AddFriendByOneSide", Value=6301443)]
    CMD_SC_Friend_AddFriendByOneSide = 6301443,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_RemoveFriendByOneSide", Value=403204)]
    CMD_CS_Friend_RemoveFriendByOneSide = 403204,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_RemoveFriendByOneSide", Value=6301444)]
    CMD_SC_Friend_RemoveFriendByOneSide = 6301444,
    /// <summary>
    /// After this pair the CS values jump from 403205 to 403217 and the SC values from 6301445 to
    /// 6301457. The gap between the two families stays 5898240 across the jump.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_RemoveFriendByDoubleSide", Value=403205)]
    CMD_CS_Friend_RemoveFriendByDoubleSide = 403205,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_RemoveFriendByDoubleSide", Value=6301445)]
    CMD_SC_Friend_RemoveFriendByDoubleSide = 6301445,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_ApplyFriend", Value=403217)]
    CMD_CS_Friend_ApplyFriend = 403217,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_ApplyFriend", Value=6301457)]
    CMD_SC_Friend_ApplyFriend = 6301457,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_ApproveApply", Value=403218)]
    CMD_CS_Friend_ApproveApply = 403218,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_ApproveApply", Value=6301458)]
    CMD_SC_Friend_ApproveApply = 6301458,
    /// <summary>
    /// BeApproved has no CS partner. Its 6301459 is 5898240 above 403219, a CS value no member
    /// uses. A new CS member at 403219 could not take its partner slot under the usual gap.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_BeApproved", Value=6301459)]
    CMD_SC_Friend_BeApproved = 6301459,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_RefuseApply", Value=403220)]
    CMD_CS_Friend_RefuseApply = 403220,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_RefuseApply", Value=6301460)]
    CMD_SC_Friend_RefuseApply = 6301460,
    /// <summary>
    /// BeRefused follows the same pattern: 6301461 sits in the slot that a CS member at 403221
    /// would pair with. Here too, 403221 is unused by any CS member.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_BeRefused", Value=6301461)]
    CMD_SC_Friend_BeRefused = 6301461,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_GetFriendsStatus", Value=403222)]
    CMD_CS_Friend_GetFriendsStatus = 403222,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_GetFriendsStatus", Value=6301462)]
    CMD_SC_Friend_GetFriendsStatus = 6301462,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_InviteFriendToDesk", Value=403249)]
    CMD_CS_Friend_InviteFriendToDesk = 403249,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_InviteFriendToDesk", Value=6301489)]
    CMD_SC_Friend_InviteFriendToDesk = 6301489,
    /// <summary>
    /// RcvInvition, 6301490, holds the slot for 403250, between InviteFriendToDesk at 403249 and
    /// ApproveInvition at 403251. Adding a CS member at 403250 with the 5898240 gap would collide
    /// with it.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_RcvInvition", Value=6301490)]
    CMD_SC_Friend_RcvInvition = 6301490,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_ApproveInvition", Value=403251)]
    CMD_CS_Friend_ApproveInvition = 403251,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_ApproveInvition", Value=6301491)]
    CMD_SC_Friend_ApproveInvition = 6301491,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_RefuseInvition", Value=403252)]
    CMD_CS_Friend_RefuseInvition = 403252,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_RefuseInvition", Value=6301492)]
    CMD_SC_Friend_RefuseInvition = 6301492,
    /// <summary>
    /// InvitionIsRefused, 6301493, is SC-only. It holds the slot that a CS member at 403253 would
    /// pair with, so the four SC-only members block CS values 403219, 403221, 403250 and 403253
    /// from having a same-gap partner.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_InvitionIsRefused", Value=6301493)]
    CMD_SC_Friend_InvitionIsRefused = 6301493,
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_GetRecommendFriends", Value=403254)]
    CMD_CS_Friend_GetRecommendFriends = 403254,
    /// <summary>
    /// This last member has no trailing comma, so add one here before appending a new member. A new
    /// pair can keep the pattern by taking a CS value above 403254 and an SC value exactly 5898240
    /// higher.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_GetRecommendFriends", Value=6301494)]
    CMD_SC_Friend_GetRecommendFriends = 6301494
  }

}
