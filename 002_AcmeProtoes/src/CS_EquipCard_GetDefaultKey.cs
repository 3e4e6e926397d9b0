/*
 * Empty protobuf-net message whose payload is zero bytes; any unrecognized tags met while reading
 * are stored through GetExtensionObject and written out again.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_EquipCard_GetDefaultKey")]
  public class CS_EquipCard_GetDefaultKey : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
