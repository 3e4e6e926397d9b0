/*
 * Holds the three fields of CS_Character_SetSmrHideState, ChaId, Part and IsHide, at tags 2 to 4,
 * behind a required ErrCode at tag 1.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Character_SetSmrHideState")]
  public class SC_Character_SetSmrHideState : global::ProtoBuf.IExtensible
  {
    private int _ErrCode;
    private int _ChaId;
    private int _Part;
    private bool _IsHide;
    /// <summary>
    /// Every member is required, so all four values are written even when ErrCode, ChaId and Part
    /// are 0 and IsHide is false.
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
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Part", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Part
    {
      get { return _Part; }
      set { _Part = value; }
    }
    /// <summary>
    /// IsHide is tag 4 here but tag 3 in CS_Character_SetSmrHideState, where Part is tag 2, so the
    /// two types do not share tag numbers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"IsHide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsHide
    {
      get { return _IsHide; }
      set { _IsHide = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
