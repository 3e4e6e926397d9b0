/*
 * Combines a required DefaultKey string with a repeated list of EquipCard_EquipCardGroupData, each
 * a nested Key plus EquipCardIdLv list.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_EquipCard_GetEquipCardPool")]
  public class SC_EquipCard_GetEquipCardPool : global::ProtoBuf.IExtensible
  {
    private string _DefaultKey;
    /// <summary>
    /// Get-only and readonly, so the list is never null; decoding appends groups through the
    /// getter, and a list with zero groups leaves tag 2 out of the bytes entirely.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipCard_EquipCardGroupData> _GroupDataList = new global::System.Collections.Generic.List<EquipCard_EquipCardGroupData>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"DefaultKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string DefaultKey
    {
      get { return _DefaultKey; }
      set { _DefaultKey = value; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"GroupDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipCard_EquipCardGroupData> GroupDataList
    {
      get { return _GroupDataList; }
    }

    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
