/*
 * Defines the protobuf-net enum of command codes for EquipCard messages. It has four CS_/SC_ pairs
 * in which the SC_ value is the CS_ value plus 5898240. For example, Save pairs 399876 with
 * 6298116.
 */
namespace Acme.Protoes
{
    [global::ProtoBuf.ProtoContractAttribute(Name=@"CMD_EquipCard")]
  public enum CMD_EquipCard
  {
          
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_CS_EquipCard_GetEquipCardPool", Value=399873)]
    CMD_CS_EquipCard_GetEquipCardPool = 399873,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_SC_EquipCard_GetEquipCardPool", Value=6298113)]
    CMD_SC_EquipCard_GetEquipCardPool = 6298113,
            
    /// <summary>
    /// The numbering skips 399874 and 399875, along with their SC_ counterparts 6298114 and
    /// 6298115, which no member here uses.
    /// </summary>
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_CS_EquipCard_Save", Value=399876)]
    CMD_CS_EquipCard_Save = 399876,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_SC_EquipCard_Save", Value=6298116)]
    CMD_SC_EquipCard_Save = 6298116,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_CS_EquipCard_GetDefaultKey", Value=399877)]
    CMD_CS_EquipCard_GetDefaultKey = 399877,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_SC_EquipCard_GetDefaultKey", Value=6298117)]
    CMD_SC_EquipCard_GetDefaultKey = 6298117,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_CS_EquipCard_SaveDefaultKey", Value=399878)]
    CMD_CS_EquipCard_SaveDefaultKey = 399878,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"CMD_SC_EquipCard_SaveDefaultKey", Value=6298118)]
    CMD_SC_EquipCard_SaveDefaultKey = 6298118
  }
  
}
