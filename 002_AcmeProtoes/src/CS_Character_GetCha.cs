/*
 * Carries a single ChaId; SC_Character_GetCha, the matching SC_ type, carries an ErrCode and a
 * Character_ChaInfo.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Character_GetCha")]
  public class CS_Character_GetCha : global::ProtoBuf.IExtensible
  {
    private int _ChaId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ChaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ChaId
    {
      get { return _ChaId; }
      set { _ChaId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Explicit interface implementation that protobuf-net uses to store unknown tags; with
    /// createIfMissing false it returns null while nothing has been stored.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
