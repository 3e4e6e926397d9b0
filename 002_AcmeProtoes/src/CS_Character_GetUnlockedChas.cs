/*
 * Field-less protobuf-net message; it encodes to an empty payload unless unknown fields were
 * captured in the extension slot, and those are written back out.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Character_GetUnlockedChas")]
  public class CS_Character_GetUnlockedChas : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
