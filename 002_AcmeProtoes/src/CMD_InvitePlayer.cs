/*
 * Defines three CS/SC number pairs for the InvitePlayer group under protobuf-net, with low bytes
 * 0x01–0x03 above a shared 0x39 byte. Each SC value is its CS value plus 5898240, as 407809 and
 * 6306049 show.
 */
namespace Acme.Protoes
{
  [global::ProtoBuf.ProtoContract(Name = @"CMD_InvitePlayer")]
  public enum CMD_InvitePlayer
  {
    /// <summary>
    /// No member is zero, so default(CMD_InvitePlayer) names none of these values.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_InvitePlayer_GetData", Value = 407809)]
    CMD_CS_InvitePlayer_GetData = 407809,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_InvitePlayer_GetData", Value = 6306049)]
    CMD_SC_InvitePlayer_GetData = 6306049,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_InvitePlayer_PickAward", Value = 407810)]
    CMD_CS_InvitePlayer_PickAward = 407810,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_InvitePlayer_PickAward", Value = 6306050)]
    CMD_SC_InvitePlayer_PickAward = 6306050,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_InvitePlayer_UseInviteCode", Value = 407811)]
    CMD_CS_InvitePlayer_UseInviteCode = 407811,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_InvitePlayer_UseInviteCode", Value = 6306051)]
    CMD_SC_InvitePlayer_UseInviteCode = 6306051
  }
  
}
