/*
 * Holds the Hometown message numbers as a protobuf-net enum, and each attribute restates its
 * member's own name and number. CS-named members sit at 0x0635xx and their SC-named twins at
 * 0x6035xx, so each twin is the CS value plus 5898240; GetPlayerHometownData, for example, is
 * 406785 and 6305025. The two SC-only members, RcvPlunderRec and RcvGiveGiftRec, take low bytes
 * 0x10 and 0x11, which no CS-named member uses.
 */
namespace Acme.Protoes
{
  [global::ProtoBuf.ProtoContract(Name = @"CMD_Hometown")]
  public enum CMD_Hometown
  {
    /// <summary>
    /// The first pair starts the low byte at 0x01 rather than 0x00, so no member of this enum
    /// equals zero. default(CMD_Hometown) therefore holds a number that has no named member.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Hometown_GetPlayerHometownData", Value = 406785)]
    CMD_CS_Hometown_GetPlayerHometownData = 406785,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Hometown_GetPlayerHometownData", Value = 6305025)]
    CMD_SC_Hometown_GetPlayerHometownData = 6305025,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Hometown_EnterOther", Value = 406786)]
    CMD_CS_Hometown_EnterOther = 406786,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Hometown_EnterOther", Value = 6305026)]
    CMD_SC_Hometown_EnterOther = 6305026,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Hometown_CreateBuilding", Value = 406787)]
    CMD_CS_Hometown_CreateBuilding = 406787,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Hometown_CreateBuilding", Value = 6305027)]
    CMD_SC_Hometown_CreateBuilding = 6305027,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Hometown_UpgradeBuilding", Value = 406788)]
    CMD_CS_Hometown_UpgradeBuilding = 406788,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Hometown_UpgradeBuilding", Value = 6305028)]
    CMD_SC_Hometown_UpgradeBuilding = 6305028,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Hometown_Collect", Value = 406789)]
    CMD_CS_Hometown_Collect = 406789,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Hometown_Collect", Value = 6305029)]
    CMD_SC_Hometown_Collect = 6305029,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Hometown_GetHometownArea", Value = 406790)]
    CMD_CS_Hometown_GetHometownArea = 406790,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Hometown_GetHometownArea", Value = 6305030)]
    CMD_SC_Hometown_GetHometownArea = 6305030,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Hometown_GiveGift", Value = 406791)]
    CMD_CS_Hometown_GiveGift = 406791,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Hometown_GiveGift", Value = 6305031)]
    CMD_SC_Hometown_GiveGift = 6305031,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Hometown_SetLeague", Value = 406792)]
    CMD_CS_Hometown_SetLeague = 406792,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Hometown_SetLeague", Value = 6305032)]
    CMD_SC_Hometown_SetLeague = 6305032,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Hometown_GetRecs", Value = 406793)]
    CMD_CS_Hometown_GetRecs = 406793,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Hometown_GetRecs", Value = 6305033)]
    CMD_SC_Hometown_GetRecs = 6305033,
    
    /// <summary>
    /// The low byte goes from GetRecs' 0x09 straight to 0x10 here (6305040 − 6305024 = 16), leaving
    /// 0x0A–0x0F unnamed.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Hometown_RcvPlunderRec", Value = 6305040)]
    CMD_SC_Hometown_RcvPlunderRec = 6305040,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Hometown_RcvGiveGiftRec", Value = 6305041)]
    CMD_SC_Hometown_RcvGiveGiftRec = 6305041,
    
    /// <summary>
    /// The CS/SC pairing resumes at 0x12 after the two SC-only slots, so this pair is 406784 + 18
    /// and 6305024 + 18.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Hometown_GetPaiQianChaIdList", Value = 406802)]
    CMD_CS_Hometown_GetPaiQianChaIdList = 406802,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Hometown_GetPaiQianChaIdList", Value = 6305042)]
    CMD_SC_Hometown_GetPaiQianChaIdList = 6305042,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Hometown_PaiQian", Value = 406803)]
    CMD_CS_Hometown_PaiQian = 406803,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Hometown_PaiQian", Value = 6305043)]
    CMD_SC_Hometown_PaiQian = 6305043,
    
    /// <summary>
    /// SettlePaiQian at 0x14 and GetPaiQianData at 0x15 continue the run from PaiQian's 0x13 with
    /// no gaps.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Hometown_SettlePaiQian", Value = 406804)]
    CMD_CS_Hometown_SettlePaiQian = 406804,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Hometown_SettlePaiQian", Value = 6305044)]
    CMD_SC_Hometown_SettlePaiQian = 6305044,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Hometown_GetPaiQianData", Value = 406805)]
    CMD_CS_Hometown_GetPaiQianData = 406805,
    
    /// <summary>
    /// This is the highest value on the SC side of the enum, and its low byte is 0x15. Values added
    /// later keep the shared 0x35 byte only while their low byte stays below 0x100.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Hometown_GetPaiQianData", Value = 6305045)]
    CMD_SC_Hometown_GetPaiQianData = 6305045
  }
  
}
