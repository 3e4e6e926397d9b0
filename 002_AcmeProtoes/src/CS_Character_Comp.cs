/*
 * Defines a protobuf-net message with one required ChaId integer under tag 1, plus an extension
 * slot that keeps any unknown fields read from the wire so they are written back out on
 * re-serialization.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Character_Comp")]
  public class CS_Character_Comp : global::ProtoBuf.IExtensible
  {
    private int _ChaId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ChaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ChaId
    {
      get { return _ChaId; }
      set { _ChaId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
