/*
 * Holds a ChaId and a Part number, both required int32 varints under tags 1 and 2, plus the
 * extension slot for unknown tags.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Character_UnwearPartSmr")]
  public class CS_Character_UnwearPartSmr : global::ProtoBuf.IExtensible
  {
    private int _ChaId;
    private int _Part;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ChaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ChaId
    {
      get { return _ChaId; }
      set { _ChaId = value; }
    }
    /// <summary>
    /// The SC_Character_UnwearPartSmr type has no Part field; in its place it carries a long
    /// UnwearedPartSmrId at tag 4.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Part", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Part
    {
      get { return _Part; }
      set { _Part = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
