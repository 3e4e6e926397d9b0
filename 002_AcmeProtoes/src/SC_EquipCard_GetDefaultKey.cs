/*
 * Holds one required string, DefaultKey, at tag 1, the same tag and type that
 * CS_EquipCard_SaveDefaultKey uses for its key.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_EquipCard_GetDefaultKey")]
  public class SC_EquipCard_GetDefaultKey : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null until assigned or decoded, since the field has no initializer.
    /// </summary>
    private string _DefaultKey;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"DefaultKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string DefaultKey
    {
      get { return _DefaultKey; }
      set { _DefaultKey = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
