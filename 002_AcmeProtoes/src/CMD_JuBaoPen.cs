/*
 * Declares two CS/SC number pairs for protobuf-net above a shared 0x38 byte. Each SC value equals
 * its CS value plus 5898240, as 407553 and 6305793 show, and no member is zero.
 */
namespace Acme.Protoes
{
  [global::ProtoBuf.ProtoContract(Name = @"CMD_JuBaoPen")]
  public enum CMD_JuBaoPen
  {
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_JuBaoPen_GetData", Value = 407553)]
    CMD_CS_JuBaoPen_GetData = 407553,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_JuBaoPen_GetData", Value = 6305793)]
    CMD_SC_JuBaoPen_GetData = 6305793,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_JuBaoPen_PickAward", Value = 407554)]
    CMD_CS_JuBaoPen_PickAward = 407554,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_JuBaoPen_PickAward", Value = 6305794)]
    CMD_SC_JuBaoPen_PickAward = 6305794
  }
  
}
