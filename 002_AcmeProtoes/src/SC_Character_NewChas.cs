/*
 * Holds only a list of Character_ChaInfo under tag 2, with tag 1 unused; an empty list encodes to
 * no bytes unless the extension slot holds unknown fields.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Character_NewChas")]
  public class SC_Character_NewChas : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<Character_ChaInfo> _ChaList = new global::System.Collections.Generic.List<Character_ChaInfo>();
    /// <summary>
    /// Tag 2 is the same tag that ChaList uses in SC_Character_GetUnlockedChas.
    /// </summary>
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
