/*
 * Pairs a ChaId with a ToLv value, both required varint integers; SC_Character_Upgrade carries the
 * same two fields after an ErrCode.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Character_Upgrade")]
  public class CS_Character_Upgrade : global::ProtoBuf.IExtensible
  {
    private int _ChaId;
    private int _ToLv;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ChaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ChaId
    {
      get { return _ChaId; }
      set { _ChaId = value; }
    }
    /// <summary>
    /// Tag 2 identifies ToLv on the wire, so changing the number would make a peer using these tags
    /// drop or misread the value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ToLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ToLv
    {
      get { return _ToLv; }
      set { _ToLv = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
