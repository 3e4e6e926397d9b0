/*
 * Pairs a required ErrCode with one EquipCard_EquipCardGroupData, the same nested type that
 * CS_EquipCard_Save carries at tag 1, placed here at tag 2.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_EquipCard_Save")]
  public class SC_EquipCard_Save : global::ProtoBuf.IExtensible
  {
    private int _ErrCode;
    /// <summary>
    /// No initializer, so this stays null until set or until tag 2 is read; the group is encoded as
    /// a length-prefixed sub-message.
    /// </summary>
    private EquipCard_EquipCardGroupData _GroupData;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode
    {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"GroupData", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
