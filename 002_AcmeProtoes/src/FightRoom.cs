/*
 * Message types that protobuf-net serializes to describe a fight. The types cover each seat's
 * state (Fight_SeaterData, which nests a Fight_Wealth and several Fight_CardData entries),
 * match-wide state (Fight_GameData), the map's areas (Fight_MapRoomData), a two-sided PK round
 * (Fight_PKRoomData), a bar round (Fight_BarRoomData), an area paired with a next area
 * (Fight_DirectBuildingData), and the card record they share. The classes hold no logic beyond
 * property storage. protobuf-net matches each member by its ProtoMember tag, creates nested
 * messages through their parameterless constructors and fills the getter-only lists in place.
 * Every class implements IExtensible, so fields with tags it does not declare are kept per
 * instance and written out again when that instance is re-serialized.
 */
namespace Acme.Protoes
{
  /// <summary>
  /// Tags 1 to 3 define this message's wire layout. Changing a tag number stops data from being
  /// exchanged with peers that still use the old number, while renaming the C# property does not.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Fight_Wealth")]
  public class Fight_Wealth : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net calls this parameterless constructor to create the instance before it assigns
    /// any decoded field, so field initializers run first and act as the values for absent optional
    /// fields.
    /// </summary>
    public Fight_Wealth() {}
    
    private int _Cash;
    /// <summary>
    /// IsRequired makes protobuf-net write Cash even when it is 0, so a reader always sees tag 1.
    /// TwosComplement encodes it as a plain varint, so a negative amount costs ten bytes on the
    /// wire.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cash
    {
      get { return _Cash; }
      set { _Cash = value; }
    }
    /// <summary>
    /// This list is readonly with a getter only. protobuf-net appends each decoded string to this
    /// existing list instead of replacing it, so merging into a reused instance adds to the entries
    /// already present. An absent tag 2 leaves the list empty, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _BuildingAreaList = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"BuildingAreaList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> BuildingAreaList
    {
      get { return _BuildingAreaList; }
    }
  
    /// <summary>
    /// The initializer and the DefaultValue are both 0. protobuf-net skips writing Total when it
    /// equals the default, and a reader that finds no tag 3 keeps the initializer, so 0 survives
    /// the trip. If only one of them changed, for example an initializer of 5 with a DefaultValue
    /// of 0, a sent 0 would be skipped and arrive as 5.
    /// </summary>
    private int _Total = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"Total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int Total
    {
      get { return _Total; }
      set { _Total = value; }
    }
    /// <summary>
    /// Stays null until GetExtensionObject is called with createIfMissing true. It then holds
    /// fields whose tags this class does not declare, so they are not lost when the object is
    /// serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation keeps this method off the public surface. It is reachable
    /// only through an IExtensible reference, which is how protobuf-net calls it.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One seat's full state. Tags 1 to 16 are required and are always written; tags 17 and 18 are
  /// optional and are omitted when they equal their defaults.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Fight_SeaterData")]
  public class Fight_SeaterData : global::ProtoBuf.IExtensible
  {
    public Fight_SeaterData() {}
    
    private int _SeatId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SeatId
    {
      get { return _SeatId; }
      set { _SeatId = value; }
    }
  
    /// <summary>
    /// Serialized as a length-prefixed nested Fight_Wealth. When reading, protobuf-net creates a
    /// Fight_Wealth if this property is null and otherwise merges the decoded fields into the
    /// instance it already holds.
    /// </summary>
    private Fight_Wealth _Wealth;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Wealth", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Fight_Wealth Wealth
    {
      get { return _Wealth; }
      set { _Wealth = value; }
    }
    /// <summary>
    /// Each element is written as its own tag-3 Fight_CardData sub-message, in list order, and is
    /// read back in the same order. Nothing in this class checks the count against
    /// MaxActionCardCnt.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Fight_CardData> _ActionCardList = new global::System.Collections.Generic.List<Fight_CardData>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"ActionCardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Fight_CardData> ActionCardList
    {
      get { return _ActionCardList; }
    }
  
    /// <summary>
    /// Same encoding as ActionCardList but under tag 4, so the two lists stay separate on the wire
    /// even though they hold the same element type.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Fight_CardData> _FCardList = new global::System.Collections.Generic.List<Fight_CardData>();
    [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"FCardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Fight_CardData> FCardList
    {
      get { return _FCardList; }
    }
  
    /// <summary>
    /// IsPacked is not set, so each int is written as its own tag-5 varint entry rather than as one
    /// packed block.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _BuffIdList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"BuffIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> BuffIdList
    {
      get { return _BuffIdList; }
    }
  
    private string _StandArea;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"StandArea", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string StandArea
    {
      get { return _StandArea; }
      set { _StandArea = value; }
    }
    /// <summary>
    /// CurHp, MaxHp and AddiHp are independent required ints. This class enforces no relation among
    /// them, such as CurHp not exceeding MaxHp.
    /// </summary>
    private int _CurHp;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"CurHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurHp
    {
      get { return _CurHp; }
      set { _CurHp = value; }
    }
    private int _MaxHp;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name=@"MaxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxHp
    {
      get { return _MaxHp; }
      set { _MaxHp = value; }
    }
    private int _AddiHp;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name=@"AddiHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AddiHp
    {
      get { return _AddiHp; }
      set { _AddiHp = value; }
    }
    /// <summary>
    /// Required bools are always written, so false goes out as a varint 0 instead of being left
    /// out.
    /// </summary>
    private bool _IsBroken;
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name=@"IsBroken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsBroken
    {
      get { return _IsBroken; }
      set { _IsBroken = value; }
    }
    private bool _IsBorn;
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name=@"IsBorn", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsBorn
    {
      get { return _IsBorn; }
      set { _IsBorn = value; }
    }
    private int _ChaId;
    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = true, Name=@"ChaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ChaId
    {
      get { return _ChaId; }
      set { _ChaId = value; }
    }
    private int _GroupId;
    [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = true, Name=@"GroupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GroupId
    {
      get { return _GroupId; }
      set { _GroupId = value; }
    }
    /// <summary>
    /// The card limits in tags 14 and 15 are only carried as values. The card lists above are not
    /// trimmed against them here.
    /// </summary>
    private int _MaxActionCardCnt;
    [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = true, Name=@"MaxActionCardCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxActionCardCnt
    {
      get { return _MaxActionCardCnt; }
      set { _MaxActionCardCnt = value; }
    }
    private int _MaxFCardCnt;
    [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = true, Name=@"MaxFCardCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxFCardCnt
    {
      get { return _MaxFCardCnt; }
      set { _MaxFCardCnt = value; }
    }
    /// <summary>
    /// Required nested card, serialized like the list elements but as a single sub-message under
    /// tag 16.
    /// </summary>
    private Fight_CardData _SelfEquipCard;
    [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = true, Name=@"SelfEquipCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Fight_CardData SelfEquipCard
    {
      get { return _SelfEquipCard; }
      set { _SelfEquipCard = value; }
    }
    
    /// <summary>
    /// Optional with a default of false that matches the initializer, so only seats where IsHost is
    /// true put tag 17 on the wire.
    /// </summary>
    private bool _IsHost = false;
    [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"IsHost", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
    public bool IsHost
    {
      get { return _IsHost; }
      set { _IsHost = value; }
    }
      
    /// <summary>
    /// The enum is sent as its integer value. The initializer and DefaultValue are both
    /// LineState_Normal, so a seat in that state sends no tag 18, and a reader that finds no tag 18
    /// sees LineState_Normal.
    /// </summary>
    private Fight_SeaterLineState _LineState = Fight_SeaterLineState.LineState_Normal;
    [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name=@"LineState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(Fight_SeaterLineState.LineState_Normal)]
    public Fight_SeaterLineState LineState
    {
      get { return _LineState; }
      set { _LineState = value; }
    }
      
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Match-wide state: room type, map id, the turn counters and the seat id whose turn it is. Only
  /// FId is optional.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Fight_GameData")]
  public class Fight_GameData : global::ProtoBuf.IExtensible
  {
    public Fight_GameData() {}
    
    /// <summary>
    /// Required, so the room type is written for every enum value, including its zero value.
    /// </summary>
    private Fight_RoomType _CurRoomType;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"CurRoomType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Fight_RoomType CurRoomType
    {
      get { return _CurRoomType; }
      set { _CurRoomType = value; }
    }
    private int _MapId;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"MapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MapId
    {
      get { return _MapId; }
      set { _MapId = value; }
    }
    /// <summary>
    /// CurTurnCnt and MaxTurnCnt are carried independently. Nothing here compares them or stops
    /// CurTurnCnt from going past MaxTurnCnt.
    /// </summary>
    private int _CurTurnCnt;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"CurTurnCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurTurnCnt
    {
      get { return _CurTurnCnt; }
      set { _CurTurnCnt = value; }
    }
    private int _MaxTurnCnt;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"MaxTurnCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxTurnCnt
    {
      get { return _MaxTurnCnt; }
      set { _MaxTurnCnt = value; }
    }
    private int _CurTurnSeatId;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"CurTurnSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurTurnSeatId
    {
      get { return _CurTurnSeatId; }
      set { _CurTurnSeatId = value; }
    }

    /// <summary>
    /// The initializer matches the DefaultValue below. An FId left at this value is omitted from
    /// the output, and a reader that finds no tag 6 keeps this initial value rather than null.
    /// </summary>
    private string _FId = "";

    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"FId", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string FId
    {
      get { return _FId; }
      set { _FId = value; }
    }
      private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Map state as two flat lists: AreaData entries (owner seat, building and extra buildings for an
  /// area) and CraftAreaData entries pairing an area with a craft id. The nested classes appear on
  /// the wire only as elements of these lists.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Fight_MapRoomData")]
  public class Fight_MapRoomData : global::ProtoBuf.IExtensible
  {
    public Fight_MapRoomData() {}
      /// <summary>
      /// A nested C# class with its own contract name, so on the wire it is an ordinary
      /// sub-message. Its tags start again at 1, independent of the outer class.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Fight_MapRoomData_AreaData")]
      public class Fight_MapRoomData_AreaData : global::ProtoBuf.IExtensible
      {
        public Fight_MapRoomData_AreaData() {}
        
        /// <summary>
        /// AreaId is a string key. Nothing here stops the same AreaId from appearing in several
        /// entries or in both lists.
        /// </summary>
        private string _AreaId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"AreaId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AreaId
        {
          get { return _AreaId; }
          set { _AreaId = value; }
        }
        private int _OwnerSeatId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"OwnerSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int OwnerSeatId
        {
          get { return _OwnerSeatId; }
          set { _OwnerSeatId = value; }
        }
        private int _BuildingId;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"BuildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BuildingId
        {
          get { return _BuildingId; }
          set { _BuildingId = value; }
        }
        /// <summary>
        /// Additional building ids for the area, each written as a separate tag-4 varint. This list
        /// is empty when no tag 4 arrives.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _ExtendBuildingIdList = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"ExtendBuildingIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> ExtendBuildingIdList
        {
          get { return _ExtendBuildingIdList; }
        }
      
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Fight_MapRoomData_CraftAreaData")]
      public class Fight_MapRoomData_CraftAreaData : global::ProtoBuf.IExtensible
      {
        public Fight_MapRoomData_CraftAreaData() {}
        
        private string _AreaId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"AreaId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AreaId
        {
          get { return _AreaId; }
          set { _AreaId = value; }
        }
        private int _CraftId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"CraftId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CraftId
        {
          get { return _CraftId; }
          set { _CraftId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
      
    /// <summary>
    /// Tag 1 of the outer message. Each element becomes one length-prefixed AreaData sub-message,
    /// appended in order on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Fight_MapRoomData_AreaData> _AreaDataList = new global::System.Collections.Generic.List<Fight_MapRoomData_AreaData>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"AreaDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Fight_MapRoomData_AreaData> AreaDataList
    {
      get { return _AreaDataList; }
    }
  
    /// <summary>
    /// Tag 2 carries the craft entries. This list can be filled or empty independently of
    /// AreaDataList.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Fight_MapRoomData_CraftAreaData> _CraftAreaDataList = new global::System.Collections.Generic.List<Fight_MapRoomData_CraftAreaData>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"CraftAreaDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Fight_MapRoomData_CraftAreaData> CraftAreaDataList
    {
      get { return _CraftAreaDataList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A two-sided PK round: a turn counter, one ChaPKData for each side, and a flag for skipping the
  /// PK.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Fight_PKRoomData")]
  public class Fight_PKRoomData : global::ProtoBuf.IExtensible
  {
    public Fight_PKRoomData() {}
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Fight_PKRoomData_ChaPKData")]
      public class Fight_PKRoomData_ChaPKData : global::ProtoBuf.IExtensible
      {
        public Fight_PKRoomData_ChaPKData() {}
        
        private int _SeaterId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"SeaterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeaterId
        {
          get { return _SeaterId; }
          set { _SeaterId = value; }
        }
        /// <summary>
        /// Cards in this message are referred to by string id, not by full Fight_CardData. Both
        /// this field and the candidate list below carry only those strings.
        /// </summary>
        private string _HandedFCardEid;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"HandedFCardEid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string HandedFCardEid
        {
          get { return _HandedFCardEid; }
          set { _HandedFCardEid = value; }
        }
        /// <summary>
        /// Candidate card ids, written one tag-3 string entry per element. Duplicates are not
        /// removed.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _PKCandiCardEidList = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"PKCandiCardEidList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> PKCandiCardEidList
        {
          get { return _PKCandiCardEidList; }
        }
      
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
      
    private int _CurPKTurn;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"CurPKTurn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurPKTurn
    {
      get { return _CurPKTurn; }
      set { _CurPKTurn = value; }
    }
    /// <summary>
    /// Both sides use the same nested type. Only the tag, 2 for AtterData and 3 for DeferData,
    /// tells them apart on the wire.
    /// </summary>
    private Fight_PKRoomData_ChaPKData _AtterData;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"AtterData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Fight_PKRoomData_ChaPKData AtterData
    {
      get { return _AtterData; }
      set { _AtterData = value; }
    }
    private Fight_PKRoomData_ChaPKData _DeferData;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"DeferData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Fight_PKRoomData_ChaPKData DeferData
    {
      get { return _DeferData; }
      set { _DeferData = value; }
    }
    /// <summary>
    /// Required, so false is also written explicitly.
    /// </summary>
    private bool _IsSkipPK;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"IsSkipPK", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsSkipPK
    {
      get { return _IsSkipPK; }
      set { _IsSkipPK = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A bar round for one seat: the seat id, the round counter, an optional current card, the base
  /// roll values and the card list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Fight_BarRoomData")]
  public class Fight_BarRoomData : global::ProtoBuf.IExtensible
  {
    public Fight_BarRoomData() {}
    
    private int _SeatId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SeatId
    {
      get { return _SeatId; }
      set { _SeatId = value; }
    }
    private int _CurBarTurn;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"CurBarTurn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurBarTurn
    {
      get { return _CurBarTurn; }
      set { _CurBarTurn = value; }
    }
      
    /// <summary>
    /// When CurCard is null, nothing is written for tag 3 and a reader leaves the property null.
    /// Any non-null card is always written because a reference never equals the null default.
    /// </summary>
    private Fight_CardData _CurCard = null;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"CurCard", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public Fight_CardData CurCard
    {
      get { return _CurCard; }
      set { _CurCard = value; }
    }
    
    /// <summary>
    /// The roll values are kept in list order, each as its own tag-4 varint.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _BaseRollPoints = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"BaseRollPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> BaseRollPoints
    {
      get { return _BaseRollPoints; }
    }
  
    private readonly global::System.Collections.Generic.List<Fight_CardData> _CardList = new global::System.Collections.Generic.List<Fight_CardData>();
    [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"CardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Fight_CardData> CardList
    {
      get { return _CardList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Pairs an area id with a next area id. Both are required strings and are always written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Fight_DirectBuildingData")]
  public class Fight_DirectBuildingData : global::ProtoBuf.IExtensible
  {
    public Fight_DirectBuildingData() {}
    
    private string _AreaId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"AreaId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string AreaId
    {
      get { return _AreaId; }
      set { _AreaId = value; }
    }
    private string _NextAreaId;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"NextAreaId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string NextAreaId
    {
      get { return _NextAreaId; }
      set { _NextAreaId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The card record shared by the seat lists, SelfEquipCard and the bar data. It identifies a card
  /// by the string CardEid and stores its level in Lv.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Fight_CardData")]
  public class Fight_CardData : global::ProtoBuf.IExtensible
  {
    public Fight_CardData() {}
    
    private string _CardEid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"CardEid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CardEid
    {
      get { return _CardEid; }
      set { _CardEid = value; }
    }
    private int _Lv;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Lv
    {
      get { return _Lv; }
      set { _Lv = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
