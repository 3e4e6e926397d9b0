/*
 * Registration and broadcast messages. NS_Sys_RegisterNotiServer and SN_Sys_RegisterNotiServer
 * each carry one required Password string under tag 1, so bytes produced by one decode as the
 * other. SN_Sys_BroadCastToClient wraps a Global_Noti_ByteMsgData payload and adds an optional int
 * DealySecs.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NS_Sys_RegisterNotiServer")]
  public class NS_Sys_RegisterNotiServer : global::ProtoBuf.IExtensible
  {
    public NS_Sys_RegisterNotiServer() {}
    
    /// <summary>
    /// Required, so the string is always written as a length-delimited UTF-8 field. This class
    /// checks nothing about its content.
    /// </summary>
    private string _Password;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Password
    {
      get { return _Password; }
      set { _Password = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SN_Sys_BroadCastToClient")]
  public class SN_Sys_BroadCastToClient : global::ProtoBuf.IExtensible
  {
    public SN_Sys_BroadCastToClient() {}
    
    private Global_Noti_ByteMsgData _Data;
    /// <summary>
    /// Declared ahead of the Data property. Declaration order has no effect on the output, which
    /// protobuf-net writes in tag order.
    /// </summary>
    private int _DealySecs = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Global_Noti_ByteMsgData Data
    {
      get { return _Data; }
      set { _Data = value; }
    }
    /// <summary>
    /// The DefaultValue matches the initializer of 0, so DealySecs is omitted when it is 0 and a
    /// reader without tag 2 gets 0. A value of 30, for example, is written as a tag-2 varint and
    /// read back as 30.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"DealySecs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int DealySecs
    {
      get { return _DealySecs; }
      set { _DealySecs = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SN_Sys_RegisterNotiServer")]
  public class SN_Sys_RegisterNotiServer : global::ProtoBuf.IExtensible
  {
    public SN_Sys_RegisterNotiServer() {}
    
    /// <summary>
    /// Same layout as NS_Sys_RegisterNotiServer, a required string under tag 1. Only the contract
    /// name differs.
    /// </summary>
    private string _Password;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Password
    {
      get { return _Password; }
      set { _Password = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
