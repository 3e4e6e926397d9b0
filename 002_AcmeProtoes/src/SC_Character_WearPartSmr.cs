/*
 * Carries ErrCode, ChaId, PartSmrId and UnwearedPartSmrId under tags 1 to 4, all required; the two
 * part ids are 64-bit.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Character_WearPartSmr")]
  public class SC_Character_WearPartSmr : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// _ErrCode is an int32 while both part ids are int64; the varint wire form is the same for
    /// both, so the declared type, not the encoding, bounds the values.
    /// </summary>
    private int _ErrCode;
    private int _ChaId;
    private long _PartSmrId;
    private long _UnwearedPartSmrId;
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
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"PartSmrId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PartSmrId
    {
      get { return _PartSmrId; }
      set { _PartSmrId = value; }
    }
    /// <summary>
    /// Required, so 0 is written when nothing is set; it has the same tag and type as the field of
    /// the same name in SC_Character_UnwearPartSmr.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"UnwearedPartSmrId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long UnwearedPartSmrId
    {
      get { return _UnwearedPartSmrId; }
      set { _UnwearedPartSmrId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
