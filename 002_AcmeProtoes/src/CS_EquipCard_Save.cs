/*
 * Wraps one EquipCard_EquipCardGroupData, serialized as a length-prefixed nested message under tag
 * 1.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_EquipCard_Save")]
  public class CS_EquipCard_Save : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts null; nothing here builds an instance, so it stays null unless it is assigned or
    /// filled by decoding a stream that contains tag 1.
    /// </summary>
    private EquipCard_EquipCardGroupData _GroupData;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GroupData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public EquipCard_EquipCardGroupData GroupData
    {
      get { return _GroupData; }
      set { _GroupData = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
