/*
 * Declares the fight messages as protobuf-net contracts with no logic of their own: each class is
 * a property bag, and the numbers in its ProtoMember attributes fix the binary layout, not the
 * property names or order. Required scalar fields are written on every serialize, even at zero.
 * Optional fields marked DefaultValue are left out when they hold that default. List properties
 * are get-only, so the serializer fills the instance the constructor already made. Each class
 * keeps fields with unrecognized tags in a lazily created extension object, so they survive a
 * read-then-write round trip.
 */
namespace Acme.Protoes {
    using ProtoBuf = global::ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
  /// <summary>
  /// The message carries the per-seat list under tag 1 and MaxTurn under tag 2. Because MaxTurn is
  /// required, a value of 0 still costs two bytes on the wire: the tag byte (2&lt;&lt;3)|0 = 0x10,
  /// then 0x00.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_AllSeatInitOp")]
  public class FC_Fight_AllSeatInitOp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The serializer needs this parameterless constructor to create an instance before it sets
    /// properties. The list field below is already built by its initializer at that point, so it is
    /// never null when the serializer reaches it.
    /// </summary>
    public FC_Fight_AllSeatInitOp() {}
    
    /// <summary>
    /// The list is readonly and exposed without a setter, so protobuf-net adds each decoded element
    /// to this same instance. Merging into an object that already holds entries therefore appends
    /// to them rather than replacing them. An empty list writes nothing for tag 1, and reading that
    /// back gives an empty list, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Fight_SeaterData> _SeaterDataList = new global::System.Collections.Generic.List<Fight_SeaterData>();
    [global::ProtoBuf.ProtoMember(1, Name=@"SeaterDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Fight_SeaterData> SeaterDataList
    {
      get { return _SeaterDataList; }
    }
  
    private int _MaxTurn;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MaxTurn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxTurn
    {
      get { return _MaxTurn; }
      set { _MaxTurn = value; }
    }
    /// <summary>
    /// Stays null until the serializer meets a tag this class does not declare, or until
    /// GetExtensionObject is called with createIfMissing true. The unknown bytes kept here are
    /// written back out on the next serialize.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Passes the backing field by ref so the helper can create and store the extension on first
    /// need. With createIfMissing false it returns whatever is stored, which is null if no unknown
    /// field has been seen.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    
  /// <summary>
  /// Carries one required SeatId and nothing else. A SeatId of 0 is still written as 0x08 0x00, so
  /// the encoded message is never empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_BornOp")]
  public class FC_Fight_BornOp : global::ProtoBuf.IExtensible
  {
    public FC_Fight_BornOp() {}
    
    private int _SeatId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SeatId
    {
      get { return _SeatId; }
      set { _SeatId = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    
  /// <summary>
  /// All five fields are required, so every serialize writes all of them in tag order 1 to 5,
  /// whatever their values.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_CashChanged")]
  public class FC_Fight_CashChanged : global::ProtoBuf.IExtensible
  {
    public FC_Fight_CashChanged() {}
    
    private int _SeatId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SeatId
    {
      get { return _SeatId; }
      set { _SeatId = value; }
    }
    /// <summary>
    /// TwosComplement writes the int as a plain varint, so a negative value is sign-extended to 64
    /// bits first. For example, an OffsetCnt of -5 takes ten bytes after its tag, while +5 takes
    /// one.
    /// </summary>
    private int _OffsetCnt;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"OffsetCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OffsetCnt
    {
      get { return _OffsetCnt; }
      set { _OffsetCnt = value; }
    }
    private int _TotalCash;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"TotalCash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TotalCash
    {
      get { return _TotalCash; }
      set { _TotalCash = value; }
    }
    private int _TotalWealth;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"TotalWealth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TotalWealth
    {
      get { return _TotalWealth; }
      set { _TotalWealth = value; }
    }
    /// <summary>
    /// Required like the fields above, so it is written even when it holds its zero value.
    /// </summary>
    private Fight_PayReason _PayReason;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"PayReason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Fight_PayReason PayReason
    {
      get { return _PayReason; }
      set { _PayReason = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    
  /// <summary>
  /// Both the earlier and the current count are sent as separate required fields rather than a
  /// single difference. For PreCnt 3 and CurCnt 5 the payload is 0x08 0x03 0x10 0x05.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_ExploreCashChanged")]
  public class FC_Fight_ExploreCashChanged : global::ProtoBuf.IExtensible
  {
    public FC_Fight_ExploreCashChanged() {}
    
    private int _PreCnt;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PreCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PreCnt
    {
      get { return _PreCnt; }
      set { _PreCnt = value; }
    }
    private int _CurCnt;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CurCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurCnt
    {
      get { return _CurCnt; }
      set { _CurCnt = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    
  /// <summary>
  /// Tags 1 to 5 are required and always present. Tags 6 to 10 are optional with a default of 0 or
  /// false, so a reader cannot tell a field that was sent as its default from one that was never
  /// set.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_HpChanged")]
  public class FC_Fight_HpChanged : global::ProtoBuf.IExtensible
  {
    public FC_Fight_HpChanged() {}
    
    private int _SeatId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SeatId
    {
      get { return _SeatId; }
      set { _SeatId = value; }
    }
    private int _PreHp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"PreHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PreHp
    {
      get { return _PreHp; }
      set { _PreHp = value; }
    }
    private int _CurHp;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"CurHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurHp
    {
      get { return _CurHp; }
      set { _CurHp = value; }
    }
    private int _MaxHp;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"MaxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxHp
    {
      get { return _MaxHp; }
      set { _MaxHp = value; }
    }
    /// <summary>
    /// The nested enum travels as the varint of its member's number. For example, DieToReset is
    /// sent as tag byte 0x28, then 0x0B for 11.
    /// </summary>
    private FC_Fight_HpChanged.Fight_HpChangedReason _Reason;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public FC_Fight_HpChanged.Fight_HpChangedReason Reason
    {
      get { return _Reason; }
      set { _Reason = value; }
    }
    /// <summary>
    /// Because IsRequired is false and DefaultValue is 0, protobuf-net writes nothing for tag 6
    /// when AddiHp is 0. An AddiHp of 15 produces 0x30 0x0F, since (6&lt;&lt;3)|0 = 48 = 0x30.
    /// </summary>
    private int _AddiHp = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"AddiHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddiHp
    {
      get { return _AddiHp; }
      set { _AddiHp = value; }
    }
    private int _HurtAtt = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"HurtAtt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HurtAtt
    {
      get { return _HurtAtt; }
      set { _HurtAtt = value; }
    }
    /// <summary>
    /// A false IsCrit is omitted, and true is written as 0x40 0x01 because (8&lt;&lt;3)|0 = 64.
    /// After deserializing, a missing tag 8 reads as false.
    /// </summary>
    private bool _IsCrit = default(bool);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"IsCrit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsCrit
    {
      get { return _IsCrit; }
      set { _IsCrit = value; }
    }
    /// <summary>
    /// Optional like AddiHp: a HurtCardTid of 0 is never sent, and an absent tag 8 or 9 leaves the
    /// field at its initializer value of 0.
    /// </summary>
    private int _HurtCardTid = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"HurtCardTid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HurtCardTid
    {
      get { return _HurtCardTid; }
      set { _HurtCardTid = value; }
    }
    /// <summary>
    /// Tag 10 still fits a one-byte key, (10&lt;&lt;3)|0 = 0x50. Keys for tags above 15 would need
    /// two bytes, which matters if more optional fields are added after this one.
    /// </summary>
    private int _SkillId = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"SkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SkillId
    {
      get { return _SkillId; }
      set { _SkillId = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    
      /// <summary>
      /// Only each member's Value goes on the wire. Renaming a member keeps existing payloads
      /// readable, but changing a number breaks them.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"Fight_HpChangedReason")]
      public enum Fight_HpChangedReason
      {
            
        [global::ProtoBuf.ProtoEnum(Name=@"None", Value=0)]
        None = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"BeHurt", Value=1)]
        BeHurt = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Passivity", Value=2)]
        Passivity = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Xian4Jing3", Value=3)]
        Xian4Jing3 = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ResetHp", Value=4)]
        ResetHp = 4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PassEndArea", Value=5)]
        PassEndArea = 5,
            
        [global::ProtoBuf.ProtoEnum(Name=@"FanJi", Value=6)]
        FanJi = 6,
            
        [global::ProtoBuf.ProtoEnum(Name=@"LiaoYuanTianHuo", Value=7)]
        LiaoYuanTianHuo = 7,
            
        /// <summary>
        /// Numbers jump from 7 to 11 here, so no member is declared for 8, 9 or 10.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"DieToReset", Value=11)]
        DieToReset = 11,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Other_12", Value=12)]
        Other_12 = 12,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Other_13", Value=13)]
        Other_13 = 13,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Other_14", Value=14)]
        Other_14 = 14,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Other_15", Value=15)]
        Other_15 = 15,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Other_16", Value=16)]
        Other_16 = 16,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Other_17", Value=17)]
        Other_17 = 17,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Other_18", Value=18)]
        Other_18 = 18,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Other_19", Value=19)]
        Other_19 = 19
      }
  
  }

    
  /// <summary>
  /// The layout is tag 1 SeatId, tag 2 Step, tag 3 ToAreaId. FC_Fight_Skip uses exactly the same
  /// tags and types. The contract Name is not written to the wire, so bytes from one of these
  /// classes decode into the other without error, and the receiver has to know from context which
  /// one it holds.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_Walk")]
  public class FC_Fight_Walk : global::ProtoBuf.IExtensible
  {
    public FC_Fight_Walk() {}
    
    private int _SeatId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SeatId
    {
      get { return _SeatId; }
      set { _SeatId = value; }
    }
    private int _Step;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Step
    {
      get { return _Step; }
      set { _Step = value; }
    }
    /// <summary>
    /// The string is written length-delimited as UTF-8 under key (3&lt;&lt;3)|2 = 0x1A. For
    /// example, "A1" encodes as 0x1A 0x02 0x41 0x31.
    /// </summary>
    private string _ToAreaId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ToAreaId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ToAreaId
    {
      get { return _ToAreaId; }
      set { _ToAreaId = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    
  /// <summary>
  /// Identical in layout to FC_Fight_Walk: same three tags, same types, same required flags. Any
  /// change to one that should keep the two in step must be made to both.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_Skip")]
  public class FC_Fight_Skip : global::ProtoBuf.IExtensible
  {
    public FC_Fight_Skip() {}
    
    private int _SeatId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SeatId
    {
      get { return _SeatId; }
      set { _SeatId = value; }
    }
    private int _Step;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Step
    {
      get { return _Step; }
      set { _Step = value; }
    }
    private string _ToAreaId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ToAreaId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ToAreaId
    {
      get { return _ToAreaId; }
      set { _ToAreaId = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    
  /// <summary>
  /// Required SeatId and SourceType bracket the card list, and RefSeatId is optional at tag 4. On
  /// the wire, field order follows the tag numbers even though the list sits between the two
  /// required scalars.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_GainCards")]
  public class FC_Fight_GainCards : global::ProtoBuf.IExtensible
  {
    public FC_Fight_GainCards() {}
    
    private int _SeatId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SeatId
    {
      get { return _SeatId; }
      set { _SeatId = value; }
    }
    /// <summary>
    /// Each Fight_CardData element is written under its own tag 2 entry, in list order. As with the
    /// other get-only lists, decoding appends into this instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Fight_CardData> _CardDataList = new global::System.Collections.Generic.List<Fight_CardData>();
    [global::ProtoBuf.ProtoMember(2, Name=@"CardDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Fight_CardData> CardDataList
    {
      get { return _CardDataList; }
    }
  
    /// <summary>
    /// Nested enum sent as a varint of its member number. For example, ChangeCardOwner goes out as
    /// 0x18 0x08.
    /// </summary>
    private FC_Fight_GainCards.Fight_SourceType _SourceType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"SourceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public FC_Fight_GainCards.Fight_SourceType SourceType
    {
      get { return _SourceType; }
      set { _SourceType = value; }
    }
    /// <summary>
    /// Optional with default 0, so a RefSeatId of 0 is not sent, and on receipt it cannot be told
    /// apart from one that was never set.
    /// </summary>
    private int _RefSeatId = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"RefSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RefSeatId
    {
      get { return _RefSeatId; }
      set { _RefSeatId = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    
      /// <summary>
      /// Members run without gaps from 0 to 20, and each member's Value matches its declared
      /// number.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"Fight_SourceType")]
      public enum Fight_SourceType
      {
            
        [global::ProtoBuf.ProtoEnum(Name=@"None", Value=0)]
        None = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"StarBuilding", Value=1)]
        StarBuilding = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"HeavenBuilding", Value=2)]
        HeavenBuilding = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"EquipBuilding", Value=3)]
        EquipBuilding = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ExploreBuilding", Value=4)]
        ExploreBuilding = 4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TickCardBuilding", Value=5)]
        TickCardBuilding = 5,
            
        [global::ProtoBuf.ProtoEnum(Name=@"BarBuilding", Value=6)]
        BarBuilding = 6,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Broken", Value=7)]
        Broken = 7,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ChangeCardOwner", Value=8)]
        ChangeCardOwner = 8,
            
        [global::ProtoBuf.ProtoEnum(Name=@"GM", Value=9)]
        GM = 9,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ZhengFuSkill", Value=10)]
        ZhengFuSkill = 10,
            
        [global::ProtoBuf.ProtoEnum(Name=@"AirBoxBuilding_TCard", Value=11)]
        AirBoxBuilding_TCard = 11,
            
        [global::ProtoBuf.ProtoEnum(Name=@"AirBoxBuilding_FCard", Value=12)]
        AirBoxBuilding_FCard = 12,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SheHunJiMingSkill", Value=13)]
        SheHunJiMingSkill = 13,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Empty_14", Value=14)]
        Empty_14 = 14,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Empty_15", Value=15)]
        Empty_15 = 15,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Empty_16", Value=16)]
        Empty_16 = 16,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Empty_17", Value=17)]
        Empty_17 = 17,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Empty_18", Value=18)]
        Empty_18 = 18,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Empty_19", Value=19)]
        Empty_19 = 19,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Empty_20", Value=20)]
        Empty_20 = 20
      }
  
    }

    
  /// <summary>
  /// The message carries SeatId plus one string entry per tag 2 record. With an empty EntityIdList
  /// only the SeatId bytes are written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_LoseCards")]
  public class FC_Fight_LoseCards : global::ProtoBuf.IExtensible
  {
    public FC_Fight_LoseCards() {}
    
    private int _SeatId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SeatId
    {
      get { return _SeatId; }
      set { _SeatId = value; }
    }
    private readonly global::System.Collections.Generic.List<string> _EntityIdList = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(2, Name=@"EntityIdList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> EntityIdList
    {
      get { return _EntityIdList; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    
  /// <summary>
  /// Same two tags and types as FC_Fight_LoseBuildingArea: SeatId under 1 and the AreaLoc string
  /// under 2. Their bytes are interchangeable, so only the message context says whether an area was
  /// gained or lost.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_GainBuildingArea")]
  public class FC_Fight_GainBuildingArea : global::ProtoBuf.IExtensible
  {
    public FC_Fight_GainBuildingArea() {}
    
    private int _SeatId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SeatId
    {
      get { return _SeatId; }
      set { _SeatId = value; }
    }
    /// <summary>
    /// Required string at tag 2, written length-delimited. An empty string still produces the key
    /// and a zero length, 0x12 0x00.
    /// </summary>
    private string _AreaLoc;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AreaLoc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string AreaLoc
    {
      get { return _AreaLoc; }
      set { _AreaLoc = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    
  /// <summary>
  /// Mirrors FC_Fight_GainBuildingArea exactly, so edits to either layout belong in both.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_LoseBuildingArea")]
  public class FC_Fight_LoseBuildingArea : global::ProtoBuf.IExtensible
  {
    public FC_Fight_LoseBuildingArea() {}
    
    private int _SeatId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SeatId
    {
      get { return _SeatId; }
      set { _SeatId = value; }
    }
    private string _AreaLoc;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AreaLoc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string AreaLoc
    {
      get { return _AreaLoc; }
      set { _AreaLoc = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    
  /// <summary>
  /// Single required int, so a CurTurn of 0 still goes out as 0x08 0x00.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_TurnChanged")]
  public class FC_Fight_TurnChanged : global::ProtoBuf.IExtensible
  {
    public FC_Fight_TurnChanged() {}
    
    private int _CurTurn;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CurTurn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurTurn
    {
      get { return _CurTurn; }
      set { _CurTurn = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    
  /// <summary>
  /// Two parallel lists, and nothing on the wire links entry i of one to entry i of the other
  /// except element order. Nothing here checks that the lists have equal length.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CF_Fight_BuyBuildings")]
  public class CF_Fight_BuyBuildings : global::ProtoBuf.IExtensible
  {
    public CF_Fight_BuyBuildings() {}
    
    private readonly global::System.Collections.Generic.List<string> _AreaLocList = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, Name=@"AreaLocList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> AreaLocList
    {
      get { return _AreaLocList; }
    }
  
    /// <summary>
    /// IsPacked is not set, so each int gets its own key. For example, BuildingIdList [5, 7]
    /// encodes as 0x10 0x05 0x10 0x07 rather than one length-prefixed block.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _BuildingIdList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"BuildingIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> BuildingIdList
    {
      get { return _BuildingIdList; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    
  /// <summary>
  /// Holds the same two lists as CF_Fight_BuyBuildings, but at tags 3 and 4, after ErrCode and
  /// SeatId. Its bytes are therefore not interchangeable with that class even though the list types
  /// match.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_BuyBuildings")]
  public class FC_Fight_BuyBuildings : global::ProtoBuf.IExtensible
  {
    public FC_Fight_BuyBuildings() {}
    
    /// <summary>
    /// Required, so ErrCode is always the first field written, including when it is 0.
    /// </summary>
    private int _ErrCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode
    {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }
    private int _SeatId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SeatId
    {
      get { return _SeatId; }
      set { _SeatId = value; }
    }
    private readonly global::System.Collections.Generic.List<string> _AreaLocList = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(3, Name=@"AreaLocList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> AreaLocList
    {
      get { return _AreaLocList; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _BuildingIdList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"BuildingIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> BuildingIdList
    {
      get { return _BuildingIdList; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    
  /// <summary>
  /// Sends one AreaId and BuildingId pair at tags 1 and 2. The matching FC_Fight_BuyBuilding moves
  /// them to tags 3 and 4 after ErrCode and SeatId.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CF_Fight_BuyBuilding")]
  public class CF_Fight_BuyBuilding : global::ProtoBuf.IExtensible
  {
    public CF_Fight_BuyBuilding() {}
    
    private string _AreaId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AreaId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string AreaId
    {
      get { return _AreaId; }
      set { _AreaId = value; }
    }
    private int _BuildingId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BuildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BuildingId
    {
      get { return _BuildingId; }
      set { _BuildingId = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_BuyBuilding")]
  public class FC_Fight_BuyBuilding : global::ProtoBuf.IExtensible
  {
    public FC_Fight_BuyBuilding() {}
    
    private int _ErrCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode
    {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }
    private int _SeatId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SeatId
    {
      get { return _SeatId; }
      set { _SeatId = value; }
    }
    private string _AreaId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"AreaId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string AreaId
    {
      get { return _AreaId; }
      set { _AreaId = value; }
    }
    private int _BuildingId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"BuildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BuildingId
    {
      get { return _BuildingId; }
      set { _BuildingId = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    
  /// <summary>
  /// A required GroupId followed by any number of area strings under tag 2. An empty AreaLocList
  /// leaves only the GroupId bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_DistroyBuilding")]
  public class FC_Fight_DistroyBuilding : global::ProtoBuf.IExtensible
  {
    public FC_Fight_DistroyBuilding() {}
    
    private int _GroupId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GroupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GroupId
    {
      get { return _GroupId; }
      set { _GroupId = value; }
    }
    private readonly global::System.Collections.Generic.List<string> _AreaLocList = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(2, Name=@"AreaLocList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> AreaLocList
    {
      get { return _AreaLocList; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    
  /// <summary>
  /// The single required bool is always written, so false still encodes as 0x08 0x00 and true as
  /// 0x08 0x01.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CF_Fight_BuyBuildingArea")]
  public class CF_Fight_BuyBuildingArea : global::ProtoBuf.IExtensible
  {
    public CF_Fight_BuyBuildingArea() {}
    
    private bool _IsBuyOrNot;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"IsBuyOrNot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsBuyOrNot
    {
      get { return _IsBuyOrNot; }
      set { _IsBuyOrNot = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
