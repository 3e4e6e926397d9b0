/*
 * Carries one required string, DefaultKey, encoded as length-prefixed UTF-8 under tag 1;
 * SC_EquipCard_SaveDefaultKey holds the same string after an ErrCode.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_EquipCard_SaveDefaultKey")]
  public class CS_EquipCard_SaveDefaultKey : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// No initializer, so the key is null until assigned or read from a stream.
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
