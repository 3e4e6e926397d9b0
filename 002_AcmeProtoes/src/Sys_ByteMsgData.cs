/*
 * Pairs a message number with raw bytes as a protobuf message: MsgId is field 1, a varint int, and
 * Extend is field 2, length-delimited bytes. Both are required. The property stores and returns
 * the same array reference it was given, and nothing checks the contents.
 */
using System;
using ProtoBuf;

namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sys_ByteMsgData")]
  public class Sys_ByteMsgData : global::ProtoBuf.IExtensible
  {
    private int _MsgId;
    private byte[] _Extend;
    public Sys_ByteMsgData() {}
    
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
