/*
 * Pairs a required ErrCode with one Character_ChaInfo, nested as a length-prefixed sub-message
 * under tag 2.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Character_GetCha")]
  public class SC_Character_GetCha : global::ProtoBuf.IExtensible
  {
    private int _ErrCode;
    /// <summary>
    /// Initialized to null and marked required; nothing here creates a Character_ChaInfo, so this
    /// member has content only after assignment or after tag 2 is decoded.
    /// </summary>
    private Character_ChaInfo _Cha = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode
    {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Cha", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Character_ChaInfo Cha
    {
      get { return _Cha; }
      set { _Cha = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
