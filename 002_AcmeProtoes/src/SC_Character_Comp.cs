/*
 * Carries a required ErrCode at tag 1 and a ChaId at tag 2; it has the ChaId of CS_Character_Comp
 * with an ErrCode placed in front of it.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Character_Comp")]
  public class SC_Character_Comp : global::ProtoBuf.IExtensible
  {
    private int _ErrCode;
    private int _ChaId;
    /// <summary>
    /// Because ErrCode takes tag 1 here, ChaId moves to tag 2; bytes from CS_Character_Comp decoded
    /// as this type would put the id into ErrCode.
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
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
