/*
 * Carries no fields; SC_EquipCard_GetEquipCardPool, the matching SC_ type, holds a DefaultKey and
 * a list of EquipCard_EquipCardGroupData.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_EquipCard_GetEquipCardPool")]
  public class CS_EquipCard_GetEquipCardPool : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
