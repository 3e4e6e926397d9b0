/*
 * Carries one Id and Lv pair as a protobuf message, with fields 1 and 2 both plain varint ints.
 * Both are required, so they are written even when zero.
 */
using System;
using ProtoBuf;

namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipCardIdLv")]
  public class EquipCardIdLv : global::ProtoBuf.IExtensible
  {
    private int _Id;
    private int _Lv;
    public EquipCardIdLv() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Lv
    {
      get { return _Lv; }
      set { _Lv = value; }
    }
    /// <summary>
    /// Holds unknown fields read from the wire so that they are kept when the object is written
    /// again; protobuf-net creates it only when it asks with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
	
    #region IExtensible Members
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
}
