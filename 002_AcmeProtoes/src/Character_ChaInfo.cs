/*
 * Describes one character as a ChaId, a ChaLv and a repeated list of Character_PartSmr entries;
 * SC_Character_GetCha embeds one instance, and SC_Character_GetUnlockedChas and
 * SC_Character_NewChas embed lists of them.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Character_ChaInfo")]
  public class Character_ChaInfo : global::ProtoBuf.IExtensible
  {
    private int _ChaId;
    private int _ChaLv;
    /// <summary>
    /// Readonly and created up front, so the list is never null; protobuf-net fills it through the
    /// getter, so decoding into an existing instance appends to what it already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Character_PartSmr> _PartSmrList = new global::System.Collections.Generic.List<Character_PartSmr>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ChaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ChaId
    {
      get { return _ChaId; }
      set { _ChaId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ChaLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ChaLv
    {
      get { return _ChaLv; }
      set { _ChaLv = value; }
    }

    /// <summary>
    /// Not required: an empty list writes nothing, and a reader gets an empty list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"PartSmrList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Character_PartSmr> PartSmrList
    {
      get { return _PartSmrList; }
    }

    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
