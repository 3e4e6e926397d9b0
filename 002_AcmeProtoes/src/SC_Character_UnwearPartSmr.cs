/*
 * Holds a required ErrCode, the ChaId and a 64-bit UnwearedPartSmrId; unlike
 * CS_Character_UnwearPartSmr, it has no Part field.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Character_UnwearPartSmr")]
  public class SC_Character_UnwearPartSmr : global::ProtoBuf.IExtensible
  {
    private int _ErrCode;
    private int _ChaId;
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
    /// <summary>
    /// The tags go from 2 to 4, with 3 unused here; 4 is also the tag of UnwearedPartSmrId in
    /// SC_Character_WearPartSmr, and the number must stay as it is because tags, not names,
    /// identify fields on the wire.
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
