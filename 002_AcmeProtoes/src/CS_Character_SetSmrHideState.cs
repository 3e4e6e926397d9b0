/*
 * Message of three required fields, ChaId, Part and IsHide, under tags 1 to 3;
 * SC_Character_SetSmrHideState holds the same three after an ErrCode at tag 1, so their tags there
 * are each one higher.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Character_SetSmrHideState")]
  public class CS_Character_SetSmrHideState : global::ProtoBuf.IExtensible
  {
    private int _ChaId;
    private int _Part;
    private bool _IsHide;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ChaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ChaId
    {
      get { return _ChaId; }
      set { _ChaId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Part", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Part
    {
      get { return _Part; }
      set { _Part = value; }
    }
    /// <summary>
    /// Under the default format a bool is written as a varint 0 or 1; because it is required, false
    /// is written too rather than omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"IsHide", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
