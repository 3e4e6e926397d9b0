/*
 * Declares one CS/SC number pair for protobuf-net: the SC value 6305537 is the CS value 407297
 * plus 5898240, and both share the low bits 0x3701.
 */
namespace Acme.Protoes
{
  [global::ProtoBuf.ProtoContract(Name = @"CMD_GNianShou")]
  public enum CMD_GNianShou
  {
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_GNianShou_GetData", Value = 407297)]
    CMD_CS_GNianShou_GetData = 407297,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_GNianShou_GetData", Value = 6305537)]
    CMD_SC_GNianShou_GetData = 6305537
  }
  
}
