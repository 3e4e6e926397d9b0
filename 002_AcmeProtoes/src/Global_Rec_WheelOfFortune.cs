/*
 * Records one wheel-of-fortune entry as a protobuf message. A nested Global_SimplePlayerData is
 * field 1, a TC is field 2 and the OpTime string is field 3, and all three are required. The
 * nested objects are written as embedded, length-delimited messages.
 */
using System;
using ProtoBuf;

namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Global_Rec_WheelOfFortune")]
  public class Global_Rec_WheelOfFortune : global::ProtoBuf.IExtensible
  {
    private Global_SimplePlayerData _SimplePlayerData;
    private TC _Award;
    private string _OpTime;
    public Global_Rec_WheelOfFortune() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SimplePlayerData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Global_SimplePlayerData SimplePlayerData
    {
      get { return _SimplePlayerData; }
      set { _SimplePlayerData = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TC Award
    {
      get { return _Award; }
      set { _Award = value; }
    }
    /// <summary>
    /// OpTime is free text: no format is parsed or checked here, so a reader gets back exactly the
    /// string that was set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"OpTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string OpTime
    {
      get { return _OpTime; }
      set { _OpTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
	
    #region IExtensible Members
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
}
