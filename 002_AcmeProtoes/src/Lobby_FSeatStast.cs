/*
 * Carries statistics for one seat as a protobuf message. Fields 1 and 2 are the seat id and a
 * flag. Fields 3 to 7 are five repeated lists of IdTimes records, each an Id with a count. Field 8
 * embeds a Global_TurnAna series, and fields 9 to 12 are single required ints. The nested
 * BasicAnaKey enum names numbered keys, but IdTimes.Id is a plain int, so nothing in this type
 * ties list entries to those keys.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Acme.Protoes
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Lobby_FSeatStast")]
  public class Lobby_FSeatStast : global::ProtoBuf.IExtensible
  {
    private int _SeatId;
    private bool _IsAllMyAreas;
    /// <summary>
    /// Each of the five lists is allocated at construction and never replaced, so callers and
    /// protobuf-net add to these instances. Deserializing into an existing object appends to the
    /// entries already there, so clear the lists before reusing an instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Acme.Protoes.Lobby_FSeatStast.IdTimes> _AnaData_Basic = new global::System.Collections.Generic.List<Acme.Protoes.Lobby_FSeatStast.IdTimes>();
    private readonly global::System.Collections.Generic.List<Acme.Protoes.Lobby_FSeatStast.IdTimes> _AnaData_EquipCardUseTime = new global::System.Collections.Generic.List<Acme.Protoes.Lobby_FSeatStast.IdTimes>();
    private readonly global::System.Collections.Generic.List<Acme.Protoes.Lobby_FSeatStast.IdTimes> _AnaData_MakeBuildingsCnt = new global::System.Collections.Generic.List<Acme.Protoes.Lobby_FSeatStast.IdTimes>();
    private readonly global::System.Collections.Generic.List<Acme.Protoes.Lobby_FSeatStast.IdTimes> _AnaData_EnterBuildingsCnt = new global::System.Collections.Generic.List<Acme.Protoes.Lobby_FSeatStast.IdTimes>();
    private readonly global::System.Collections.Generic.List<Acme.Protoes.Lobby_FSeatStast.IdTimes> _AnaData_PassBuildingsCnt = new global::System.Collections.Generic.List<Acme.Protoes.Lobby_FSeatStast.IdTimes>();
    /// <summary>
    /// Unlike the lists, TurnAna is not created by the constructor: it is null until it is set or
    /// read from the wire, so code reaching TurnAna.ElemList must check for null first.
    /// </summary>
    private Global_TurnAna _TurnAna;
    private int _BreakEnemiesTime;
    private int _PKMaxAttack;
    private int _PKTotalAttack;
    private int _MaxCollectCash;
    public Lobby_FSeatStast() {}
    
		/// <summary>
		/// BasicAnaKey numbers run 1 to 5 and then 7 to 10. Casting 6 to BasicAnaKey gives an
		/// unnamed value, not an error.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"BasicAnaKey")]
		public enum BasicAnaKey
		{
			[global::ProtoBuf.ProtoEnum(Name=@"WalkStep", Value=1)]
			WalkStep = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"PKWinCnt", Value=2)]
			PKWinCnt = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"BarWinCnt", Value=3)]
			BarWinCnt = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"MakeOppBrokenCnt", Value=4)]
			MakeOppBrokenCnt = 4,
			[global::ProtoBuf.ProtoEnum(Name=@"MakeMonopolyCnt", Value=5)]
			MakeMonopolyCnt = 5,
			[global::ProtoBuf.ProtoEnum(Name=@"ChangeDirectCnt", Value=7)]
			ChangeDirectCnt = 7,
			[global::ProtoBuf.ProtoEnum(Name=@"MakeCraftCnt", Value=8)]
			MakeCraftCnt = 8,
			[global::ProtoBuf.ProtoEnum(Name=@"WinInBar", Value=9)]
			WinInBar = 9,
			[global::ProtoBuf.ProtoEnum(Name=@"Win5InBar", Value=10)]
			Win5InBar = 10
		}
		
    /// <summary>
    /// SeatId and IsAllMyAreas are required, so they are written even at 0 and false; the bool goes
    /// out as a varint of 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SeatId
    {
      get { return _SeatId; }
      set { _SeatId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"IsAllMyAreas", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsAllMyAreas
    {
      get { return _IsAllMyAreas; }
      set { _IsAllMyAreas = value; }
    }
    /// <summary>
    /// An IdTimes is one Id with its count. Nothing merges duplicates: a list may hold two entries
    /// with the same Id, and code that sums or looks up by Id must decide how to treat them.
    /// Example: entries (3, 2) and (3, 5) both survive a round trip.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"IdTimes")]
    [global::System.Serializable]
    public class IdTimes : global::ProtoBuf.IExtensible
    {
      private int _Id;
      private int _Times;
      public IdTimes() {}
      
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Id
      {
        get { return _Id; }
        set { _Id = value; }
      }
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Times
      {
        get { return _Times; }
        set { _Times = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
		
      #region IExtensible Members
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #endregion
    }
    
    /// <summary>
    /// Written as repeated field 3, one embedded IdTimes per element in list order. There is no
    /// setter, so change the contents by adding to the returned list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"AnaData_Basic", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Acme.Protoes.Lobby_FSeatStast.IdTimes> AnaData_Basic
    {
      get { return _AnaData_Basic; }
    }
  
    [global::ProtoBuf.ProtoMember(4, Name=@"AnaData_EquipCardUseTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Acme.Protoes.Lobby_FSeatStast.IdTimes> AnaData_EquipCardUseTime
    {
      get { return _AnaData_EquipCardUseTime; }
    }
  
    [global::ProtoBuf.ProtoMember(5, Name=@"AnaData_MakeBuildingsCnt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Acme.Protoes.Lobby_FSeatStast.IdTimes> AnaData_MakeBuildingsCnt
    {
      get { return _AnaData_MakeBuildingsCnt; }
    }
  
    [global::ProtoBuf.ProtoMember(6, Name=@"AnaData_EnterBuildingsCnt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Acme.Protoes.Lobby_FSeatStast.IdTimes> AnaData_EnterBuildingsCnt
    {
      get { return _AnaData_EnterBuildingsCnt; }
    }
  
    [global::ProtoBuf.ProtoMember(7, Name=@"AnaData_PassBuildingsCnt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Acme.Protoes.Lobby_FSeatStast.IdTimes> AnaData_PassBuildingsCnt
    {
      get { return _AnaData_PassBuildingsCnt; }
    }
  
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"TurnAna", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Global_TurnAna TurnAna
    {
      get { return _TurnAna; }
      set { _TurnAna = value; }
    }
    /// <summary>
    /// Fields 9 to 12 are required plain varints: each is written even when zero, and a negative
    /// value costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"BreakEnemiesTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BreakEnemiesTime
    {
      get { return _BreakEnemiesTime; }
      set { _BreakEnemiesTime = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"PKMaxAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PKMaxAttack
    {
      get { return _PKMaxAttack; }
      set { _PKMaxAttack = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"PKTotalAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PKTotalAttack
    {
      get { return _PKTotalAttack; }
      set { _PKTotalAttack = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"MaxCollectCash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxCollectCash
    {
      get { return _MaxCollectCash; }
      set { _MaxCollectCash = value; }
    }
    /// <summary>
    /// Keeps unknown fields from the wire so that they survive being written again; it is created
    /// only when protobuf-net asks with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
	
    #region IExtensible Members
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
}
