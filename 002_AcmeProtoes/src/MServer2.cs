/*
 * Two protobuf-net messages. CF_Fight_ForceSettleFight carries one required string SecKey, and
 * FC_Fight_GetSeaterLineState pairs a seat id with its Fight_SeaterLineState. Both keep undeclared
 * fields in an extension object for re-serialization.
 */
namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CF_Fight_ForceSettleFight")]
  public class CF_Fight_ForceSettleFight : global::ProtoBuf.IExtensible
  {
    public CF_Fight_ForceSettleFight() {}
    
    /// <summary>
    /// Required, so the string is always written. This class passes the value through as-is and
    /// checks nothing.
    /// </summary>
    private string _SecKey;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"SecKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SecKey
    {
      get { return _SecKey; }
      set { _SecKey = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_GetSeaterLineState")]
  public class FC_Fight_GetSeaterLineState : global::ProtoBuf.IExtensible
  {
    public FC_Fight_GetSeaterLineState() {}
    
    private int _SeaterId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"SeaterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SeaterId
    {
      get { return _SeaterId; }
      set { _SeaterId = value; }
    }
    /// <summary>
    /// Unlike Fight_SeaterData.LineState, this field is required and has no DefaultValue, so the
    /// state is written for every value, including LineState_Normal.
    /// </summary>
    private Fight_SeaterLineState _LineState;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"LineState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Fight_SeaterLineState LineState
    {
      get { return _LineState; }
      set { _LineState = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
