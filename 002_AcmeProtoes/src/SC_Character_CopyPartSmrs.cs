/*
 * Holds only a required ErrCode, so the encoded message is a single tag-1 varint plus any unknown
 * fields kept in the extension slot.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Character_CopyPartSmrs")]
  public class SC_Character_CopyPartSmrs : global::ProtoBuf.IExtensible
  {
    private int _ErrCode;
    /// <summary>
    /// Being required, a zero code is still written rather than left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode
    {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
