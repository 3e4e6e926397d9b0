/*
 * Groups a string Key with a list of EquipCardIdLv entries; CS_EquipCard_Save, SC_EquipCard_Save
 * and SC_EquipCard_GetEquipCardPool all carry this type.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipCard_EquipCardGroupData")]
  public class EquipCard_EquipCardGroupData : global::ProtoBuf.IExtensible
  {
    private string _Key;
    /// <summary>
    /// Get-only list built at construction; decoding appends one item for each repeated tag-2
    /// entry, and an empty list encodes to nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipCardIdLv> _Data = new global::System.Collections.Generic.List<EquipCardIdLv>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Key
    {
      get { return _Key; }
      set { _Key = value; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipCardIdLv> Data
    {
      get { return _Data; }
    }

    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
