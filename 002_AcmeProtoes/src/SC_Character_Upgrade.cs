/*
 * Carries ErrCode, ChaId and ToLv, all required int32 varints under tags 1 to 3; the last two
 * match the fields of CS_Character_Upgrade.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Character_Upgrade")]
  public class SC_Character_Upgrade : global::ProtoBuf.IExtensible
  {
    private int _ErrCode;
    private int _ChaId;
    private int _ToLv;
    /// <summary>
    /// Because it is required, an ErrCode of 0 is written explicitly; an optional member would let
    /// protobuf-net omit the default, and the reader would then get 0 from the field's initial
    /// value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode
    {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ChaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ChaId
    {
      get { return _ChaId; }
      set { _ChaId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ToLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
