/*
 * Messages for reaching clients. Two broadcast wrappers each carry one required payload, of type
 * Sys_ByteMsgData in one and Global_Noti_ByteMsgData in the other, and
 * GC_Sys_ReadyToDisconnectClient carries an int reason. Each message is just property storage plus
 * the IExtensible hook that protobuf-net uses to keep fields it does not recognize.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_Sys_BroadCastToClient")]
  public class GC_Sys_BroadCastToClient : global::ProtoBuf.IExtensible
  {
    public GC_Sys_BroadCastToClient() {}
    
    private Sys_ByteMsgData _Data;
    /// <summary>
    /// ProtoMember is the same attribute as ProtoMemberAttribute with the suffix dropped, so this
    /// tag 1 behaves like the tags in the other classes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Sys_ByteMsgData Data
    {
      get { return _Data; }
      set { _Data = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_Sys_ReadyToDisconnectClient")]
  public class GC_Sys_ReadyToDisconnectClient : global::ProtoBuf.IExtensible
  {
    public GC_Sys_ReadyToDisconnectClient() {}
    
    /// <summary>
    /// The reason is a raw int rather than an enum, so any value passes through unchanged. Like
    /// other TwosComplement ints, a negative value takes ten bytes.
    /// </summary>
    private int _DisconnectReason;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"DisconnectReason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int DisconnectReason
    {
      get { return _DisconnectReason; }
      set { _DisconnectReason = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NC_Sys_BroadCastToClient")]
  public class NC_Sys_BroadCastToClient : global::ProtoBuf.IExtensible
  {
    public NC_Sys_BroadCastToClient() {}
    
    /// <summary>
    /// The same tag 1 as in GC_Sys_BroadCastToClient, but the payload type is different, so the two
    /// wrappers are not interchangeable even though their outer layout matches.
    /// </summary>
    private Global_Noti_ByteMsgData _Data;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Global_Noti_ByteMsgData Data
    {
      get { return _Data; }
      set { _Data = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
