/*
 * Lists the GMatch message numbers as a protobuf-net enum, and every attribute repeats its
 * member's own name and number. Each SC-named value is its CS-named twin plus 5898240, so the two
 * share their low 16 bits: GetBaseData is 406529 (0x063401) on the CS side and 6304769 (0x603401)
 * on the SC side. Every member here keeps 0x34 in bits 8–15, and the low byte counts upward from
 * 0x01, so no member equals zero.
 */
namespace Acme.Protoes
{
  [global::ProtoBuf.ProtoContract(Name = @"CMD_GMatch")]
  public enum CMD_GMatch
  {
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_GMatch_GetBaseData", Value = 406529)]
    CMD_CS_GMatch_GetBaseData = 406529,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_GMatch_GetBaseData", Value = 6304769)]
    CMD_SC_GMatch_GetBaseData = 6304769,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_GMatch_GetSelfMatchData", Value = 406530)]
    CMD_CS_GMatch_GetSelfMatchData = 406530,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_GMatch_GetSelfMatchData", Value = 6304770)]
    CMD_SC_GMatch_GetSelfMatchData = 6304770,
    
    /// <summary>
    /// At this pair the low byte jumps from GetSelfMatchData's 0x02 to 0x11 (406545 − 406528 = 17),
    /// which leaves 0x03–0x10 unnamed in this enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_GMatch_Register", Value = 406545)]
    CMD_CS_GMatch_Register = 406545,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_GMatch_Register", Value = 6304785)]
    CMD_SC_GMatch_Register = 6304785,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_GMatch_GetRoomData", Value = 406546)]
    CMD_CS_GMatch_GetRoomData = 406546,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_GMatch_GetRoomData", Value = 6304786)]
    CMD_SC_GMatch_GetRoomData = 6304786,
    
    /// <summary>
    /// Noti exists only as an SC-named member and takes low byte 0x13 (6304787 − 6304768 = 19), so
    /// the next pair resumes at 0x14 without reusing it.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_GMatch_Noti", Value = 6304787)]
    CMD_SC_GMatch_Noti = 6304787,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_GMatch_EnterMyFightingDesk", Value = 406548)]
    CMD_CS_GMatch_EnterMyFightingDesk = 406548,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_GMatch_EnterMyFightingDesk", Value = 6304788)]
    CMD_SC_GMatch_EnterMyFightingDesk = 6304788,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_GMatch_Vote", Value = 406549)]
    CMD_CS_GMatch_Vote = 406549,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_GMatch_Vote", Value = 6304789)]
    CMD_SC_GMatch_Vote = 6304789,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_GMatch_GetRoomVotes", Value = 406550)]
    CMD_CS_GMatch_GetRoomVotes = 406550,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_GMatch_GetRoomVotes", Value = 6304790)]
    CMD_SC_GMatch_GetRoomVotes = 6304790
  }
  
}
