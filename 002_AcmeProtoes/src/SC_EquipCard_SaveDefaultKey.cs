/*
 * Carries a required ErrCode at tag 1 and the DefaultKey string at tag 2, so the key sits one tag
 * later than in CS_EquipCard_SaveDefaultKey.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_EquipCard_SaveDefaultKey")]
  public class SC_EquipCard_SaveDefaultKey : global::ProtoBuf.IExtensible
  {
    private int _ErrCode;
    private string _DefaultKey;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode
    {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }
    /// <summary>
    /// Strings are written as length-prefixed UTF-8 bytes, so the encoded size grows with the key's
    /// UTF-8 length, not its character count.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DefaultKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
