/*
 * Holds a per-turn series of TurnElem records, each a Turn number with Cash and Wealth values, as
 * a protobuf message whose repeated field 1 is ElemList. Elements are written in list order, one
 * embedded message each, and read back in the same order. Nothing here sorts the list or keeps
 * Turn values unique.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Global_TurnAna")]
  public class Global_TurnAna : global::ProtoBuf.IExtensible
  {
    public Global_TurnAna() {}
    
    /// <summary>
    /// The list is created once and has no setter, so protobuf-net fills it by adding to this
    /// instance. Reading into an object that already holds elements appends to them rather than
    /// replacing them, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Acme.Protoes.Global_TurnAna.TurnElem> _ElemList = new global::System.Collections.Generic.List<Acme.Protoes.Global_TurnAna.TurnElem>();
    [global::ProtoBuf.ProtoContract(Name=@"TurnElem")]
    [global::System.Serializable]
    public class TurnElem : global::ProtoBuf.IExtensible
    {
      private int _Turn;
      private int _Cash;
      private int _Wealth;
      public TurnElem() {}
      
      /// <summary>
      /// All three TurnElem fields are required plain varints; a negative Cash or Wealth still
      /// round-trips but takes ten bytes on the wire.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Turn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Turn
      {
        get { return _Turn; }
        set { _Turn = value; }
      }
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Cash
      {
        get { return _Cash; }
        set { _Cash = value; }
      }
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Wealth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Wealth
      {
        get { return _Wealth; }
        set { _Wealth = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
		
      #region IExtensible Members
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #endregion
    }
    
    [global::ProtoBuf.ProtoMember(1, Name=@"ElemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Acme.Protoes.Global_TurnAna.TurnElem> ElemList
    {
      get { return _ElemList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
	
    #region IExtensible Members
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
}
