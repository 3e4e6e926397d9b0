/*
 * Declares the enumerations that protobuf-net messages share: match stages, lobby modes, mail
 * status and type, keys for extra misc elements, player presence and chat channels. Each enum
 * carries a ProtoContract name, and each member carries a ProtoEnum name and value, so
 * protobuf-net writes a member as its integer and reads it back by that same number. The file
 * holds no state or logic. The numbers themselves are the contract, so changing one changes what a
 * reader of these messages decodes.
 */
namespace Acme.Protoes
{
    /// <summary>
    /// Stages are numbered from 0 to 11 in the order they are listed. Rounds 1 and 2 each have a
    /// pre-match, match and settle step, while the final has a pre-match and match step but no
    /// settle step.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GMatch_MachStatus")]
    public enum GMatch_MachStatus
    {
            
        /// <summary>
        /// Zero is also the default of any unset field of this enum, so a freshly created value
        /// reads as None.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"MachStatus_None", Value=0)]
        MachStatus_None = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"MachStatus_Register", Value=1)]
        MachStatus_Register = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"MachStatus_Bet", Value=2)]
        MachStatus_Bet = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"MachStatus_PreMatch_1", Value=3)]
        MachStatus_PreMatch_1 = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"MachStatus_Match_1", Value=4)]
        MachStatus_Match_1 = 4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"MachStatus_Match_1_Settle", Value=5)]
        MachStatus_Match_1_Settle = 5,
            
        [global::ProtoBuf.ProtoEnum(Name=@"MachStatus_PreMatch_2", Value=6)]
        MachStatus_PreMatch_2 = 6,
            
        [global::ProtoBuf.ProtoEnum(Name=@"MachStatus_Match_2", Value=7)]
        MachStatus_Match_2 = 7,
            
        [global::ProtoBuf.ProtoEnum(Name=@"MachStatus_Match_2_Settle", Value=8)]
        MachStatus_Match_2_Settle = 8,
            
        [global::ProtoBuf.ProtoEnum(Name=@"MachStatus_PreMatch_Final", Value=9)]
        MachStatus_PreMatch_Final = 9,
            
        [global::ProtoBuf.ProtoEnum(Name=@"MachStatus_Match_Final", Value=10)]
        MachStatus_Match_Final = 10,
            
        [global::ProtoBuf.ProtoEnum(Name=@"MachStatus_End", Value=11)]
        MachStatus_End = 11
    }
  
    /// <summary>
    /// Members start at 1, so a default-initialized Lobby_LobbyPattern holds 0, which matches none
    /// of the names here.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Lobby_LobbyPattern")]
    public enum Lobby_LobbyPattern
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"SoloStory", Value=1)]
        SoloStory = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Freedom", Value=2)]
        Freedom = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Group", Value=3)]
        Group = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Arena", Value=4)]
        Arena = 4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"JiDou", Value=5)]
        JiDou = 5,
            
        [global::ProtoBuf.ProtoEnum(Name=@"MoWang", Value=6)]
        MoWang = 6,
            
        [global::ProtoBuf.ProtoEnum(Name=@"XiuXian", Value=7)]
        XiuXian = 7,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TianJiTa", Value=8)]
        TianJiTa = 8,
            
        [global::ProtoBuf.ProtoEnum(Name=@"NianShou", Value=9)]
        NianShou = 9
    }
  
    /// <summary>
    /// The numbering starts at 1, so the default value 0 has no name in this enum either.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Mail_MailStatus")]
    public enum Mail_MailStatus
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"Status_UnRead", Value=1)]
        Status_UnRead = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Status_Readed", Value=2)]
        Status_Readed = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Status_Lucked", Value=3)]
        Status_Lucked = 3
    }
  
    /// <summary>
    /// These values are neither consecutive nor small. The exact integers listed are what gets
    /// serialized, so each must keep its number, and none of them is 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Mail_MailType")]
    public enum Mail_MailType
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"MailType_GM", Value=65537)]
        MailType_GM = 65537,
            
        [global::ProtoBuf.ProtoEnum(Name=@"MailType_Sys", Value=131071)]
        MailType_Sys = 131071,
            
        [global::ProtoBuf.ProtoEnum(Name=@"MailType_Friend", Value=196607)]
        MailType_Friend = 196607,
            
        [global::ProtoBuf.ProtoEnum(Name=@"MailType_All", Value=268435455)]
        MailType_All = 268435455
    }
  
    /// <summary>
    /// Keys run from 1 to 4. A default value of 0 names no key.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Misc_ExtElemKey")]
    public enum Misc_ExtElemKey
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"Misc_ElemKey_CheckinTimestamp", Value=1)]
        Misc_ElemKey_CheckinTimestamp = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Misc_ElemKey_MianFeiChouJiang", Value=2)]
        Misc_ElemKey_MianFeiChouJiang = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Misc_ElemKey_RankSeasonEndTime", Value=3)]
        Misc_ElemKey_RankSeasonEndTime = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Misc_ElemKey_MianFeiZhuanPan", Value=4)]
        Misc_ElemKey_MianFeiZhuanPan = 4
    }
  
    /// <summary>
    /// Values form sparse groups (0, then 10 to 15, then 21 to 23, then 30) rather than counting
    /// up. Because the integer is what travels, a new member needs an unused number, and existing
    /// members must keep theirs.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PlayerStatus")]
    public enum PlayerStatus
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"Offline", Value=0)]
        Offline = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"OutLobby", Value=10)]
        OutLobby = 10,
            
        [global::ProtoBuf.ProtoEnum(Name=@"InPGroup", Value=14)]
        InPGroup = 14,
            
        [global::ProtoBuf.ProtoEnum(Name=@"InJJLobby", Value=15)]
        InJJLobby = 15,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Seated", Value=21)]
        Seated = 21,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Handup", Value=22)]
        Handup = 22,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Watch", Value=23)]
        Watch = 23,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Fighting", Value=30)]
        Fighting = 30
    }
  
    /// <summary>
    /// Channels run from 1 to 3. As with the other 1-based enums here, 0 maps to no channel name.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ShortMsg_Channel")]
    public enum ShortMsg_Channel
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"Channel_Personal", Value=1)]
        Channel_Personal = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Channel_Global", Value=2)]
        Channel_Global = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Channel_Conference", Value=3)]
        Channel_Conference = 3
    }
  
}
