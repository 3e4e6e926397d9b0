/*
 * Numbers the Item messages for protobuf-net, and each attribute restates its member's name and
 * value. CS-named values sit at 0x0610xx and SC-named ones at 0x6010xx, so 397313 pairs with
 * 6295553, a difference of 5898240.
 */
namespace Acme.Protoes
{
  [global::ProtoBuf.ProtoContract(Name = @"CMD_Item")]
  public enum CMD_Item
  {
    /// <summary>
    /// Because the low byte starts at 0x01, zero has no named member in this enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Item_GetAllItems", Value = 397313)]
    CMD_CS_Item_GetAllItems = 397313,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Item_GetAllItems", Value = 6295553)]
    CMD_SC_Item_GetAllItems = 6295553,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Item_GetItemsByType", Value = 397314)]
    CMD_CS_Item_GetItemsByType = 397314,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Item_GetItemsByType", Value = 6295554)]
    CMD_SC_Item_GetItemsByType = 6295554,
    
    /// <summary>
    /// UpdateItems exists only as an SC-named member and holds low byte 0x03, so GetItem's pair
    /// starts at 0x04 (397316 and 6295556).
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Item_UpdateItems", Value = 6295555)]
    CMD_SC_Item_UpdateItems = 6295555,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Item_GetItem", Value = 397316)]
    CMD_CS_Item_GetItem = 397316,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Item_GetItem", Value = 6295556)]
    CMD_SC_Item_GetItem = 6295556,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Item_UseItem", Value = 397317)]
    CMD_CS_Item_UseItem = 397317,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Item_UseItem", Value = 6295557)]
    CMD_SC_Item_UseItem = 6295557,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Item_SellItem", Value = 397318)]
    CMD_CS_Item_SellItem = 397318,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Item_SellItem", Value = 6295558)]
    CMD_SC_Item_SellItem = 6295558
  }
  
}
