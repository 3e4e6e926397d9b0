/*
 * Maps the LingHunStore messages to numbers for protobuf-net, with CS-named values at 0x0636xx and
 * SC-named values at 0x6036xx. Each pair differs by 5898240, and each attribute matches its
 * member's name and value.
 */
namespace Acme.Protoes
{
  [global::ProtoBuf.ProtoContract(Name = @"CMD_LingHunStore")]
  public enum CMD_LingHunStore
  {
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_LingHunStore_DuiHuan", Value = 407041)]
    CMD_CS_LingHunStore_DuiHuan = 407041,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_LingHunStore_DuiHuan", Value = 6305281)]
    CMD_SC_LingHunStore_DuiHuan = 6305281,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_LingHunStore_GetRefreshedGoodsList", Value = 407042)]
    CMD_CS_LingHunStore_GetRefreshedGoodsList = 407042,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_LingHunStore_GetRefreshedGoodsList", Value = 6305282)]
    CMD_SC_LingHunStore_GetRefreshedGoodsList = 6305282,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_LingHunStore_Buy", Value = 407043)]
    CMD_CS_LingHunStore_Buy = 407043,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_LingHunStore_Buy", Value = 6305283)]
    CMD_SC_LingHunStore_Buy = 6305283,
    
    /// <summary>
    /// The low byte jumps here from Buy's 0x03 to 0x07 (407047 − 407040 = 7), which leaves
    /// 0x04–0x06 unnamed in this enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_LingHunStore_MatualRefresh", Value = 407047)]
    CMD_CS_LingHunStore_MatualRefresh = 407047,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_LingHunStore_MatualRefresh", Value = 6305287)]
    CMD_SC_LingHunStore_MatualRefresh = 6305287,
    
    /// <summary>
    /// GetGoodsData continues at low byte 0x08, giving 407048 and 6305288.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_LingHunStore_GetGoodsData", Value = 407048)]
    CMD_CS_LingHunStore_GetGoodsData = 407048,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_LingHunStore_GetGoodsData", Value = 6305288)]
    CMD_SC_LingHunStore_GetGoodsData = 6305288
  }
  
}
