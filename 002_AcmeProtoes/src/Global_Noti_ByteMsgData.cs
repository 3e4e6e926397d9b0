/*
 * Wraps a message number and an opaque byte payload as a protobuf message: MsgId is field 1, a
 * varint, and Extend is field 2, length-delimited bytes. The class does not read or check the
 * bytes. Its field numbers and types match Sys_ByteMsgData, so bytes written as one parse as the
 * other.
 */
using System;
using ProtoBuf;

namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Global_Noti_ByteMsgData")]
  public class Global_Noti_ByteMsgData : global::ProtoBuf.IExtensible
  {
    private int _MsgId;
    private byte[] _Extend;
    public Global_Noti_ByteMsgData() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MsgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MsgId
    {
      get { return _MsgId; }
      set { _MsgId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Extend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] Extend
    {
      get { return _Extend; }
      set { _Extend = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
	
    #region IExtensible Members
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
}
