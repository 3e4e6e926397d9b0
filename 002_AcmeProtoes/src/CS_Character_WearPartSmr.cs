/*
 * Pairs a ChaId with a 64-bit PartSmrId, both required and varint-encoded, so small ids stay short
 * on the wire.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Character_WearPartSmr")]
  public class CS_Character_WearPartSmr : global::ProtoBuf.IExtensible
  {
    private int _ChaId;
    private long _PartSmrId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ChaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ChaId
    {
      get { return _ChaId; }
      set { _ChaId = value; }
    }
    /// <summary>
    /// PartSmrId is a long; SC_Character_WearPartSmr and SC_Character_UnwearPartSmr also hold their
    /// part ids as long, so a value copied between them needs no narrowing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"PartSmrId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PartSmrId
    {
      get { return _PartSmrId; }
      set { _PartSmrId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
