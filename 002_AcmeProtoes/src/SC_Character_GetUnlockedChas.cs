/*
 * Pairs a required ErrCode with a repeated list of Character_ChaInfo, written as one
 * length-prefixed entry per element under tag 2.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Character_GetUnlockedChas")]
  public class SC_Character_GetUnlockedChas : global::ProtoBuf.IExtensible
  {
    private int _ErrCode;
    /// <summary>
    /// Readonly and pre-built, so callers add to the list rather than replace it; protobuf-net
    /// appends decoded entries through the getter, and with zero entries tag 2 never appears in the
    /// bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Character_ChaInfo> _ChaList = new global::System.Collections.Generic.List<Character_ChaInfo>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode
    {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"ChaList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Character_ChaInfo> ChaList
    {
      get { return _ChaList; }
    }

    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
