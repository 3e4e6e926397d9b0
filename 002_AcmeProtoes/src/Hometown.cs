/*
 * Defines protobuf-net message contracts for a hometown feature: request and reply pairs whose
 * class names share a suffix after CS_ or SC_, plus record and state types nested inside them.
 * Each class only holds data; protobuf-net reads the ProtoMember tags to turn instances into bytes
 * and back, so the tag numbers, not the property names or the declaration order, identify each
 * field on the wire. Nested types build up the larger replies: SC_Hometown_EnterOther carries
 * Hometown_Roll items, each holding Hometown_Walk items that hold TC items, and
 * SC_Hometown_GetRecs carries lists of Hometown_PlunderData and Hometown_GiveGiftRec. Every class
 * keeps a private extension store, so fields it does not declare survive a read-then-write round
 * trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;

namespace Acme.Protoes
{
  /// <summary>
  /// Hometown state snapshot with a player summary, a list of areas and a league number; it travels
  /// as field 2 of SC_Hometown_GetPlayerHometownData. Only tags 1, 3 and 5 are declared, and any
  /// other tag that arrives is kept in the extension store.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Hometown_HometownData")]
  public class Hometown_HometownData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net uses this public parameterless constructor to create the instance before it
    /// fills members during deserialization.
    /// </summary>
    public Hometown_HometownData() {}

    private Global_SimplePlayerData _PlayerData;

    /// <summary>
    /// IsRequired = true makes protobuf-net write this member even when it holds its default. A
    /// nested message is written length-prefixed (wire type 2), so tag 1 gives the key byte (1
    /// &lt;&lt; 3) | 2 = 10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PlayerData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Global_SimplePlayerData PlayerData
    {
      get { return _PlayerData; }
      set { _PlayerData = value; }
    }

    /// <summary>
    /// The list is readonly and created up front, so it is never null. protobuf-net appends decoded
    /// items to this existing instance, which is why the property has no setter. An empty list
    /// writes nothing, so a reader cannot tell an empty list from an absent one.
    /// </summary>
    private readonly System.Collections.Generic.List<Hometown_AreaData> _AreaDataList = new System.Collections.Generic.List<Hometown_AreaData>();

    /// <summary>
    /// Repeated tag 3: each element is written as its own tag-3 entry, so the list order is the
    /// order on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"AreaDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Hometown_AreaData> AreaDataList
    {
      get { return _AreaDataList; }
    }

    private int _League;

    /// <summary>
    /// TwosComplement encodes the int as a plain varint. League = 3 under tag 5 becomes the key
    /// byte (5 &lt;&lt; 3) | 0 = 40 followed by 3, two bytes in all. A negative value is
    /// sign-extended and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"League", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int League
    {
      get { return _League; }
      set { _League = value; }
    }

    /// <summary>
    /// Holds fields whose tags this class does not declare. The store is created only when first
    /// needed and is written out again when the object is re-serialized, so a pass-through keeps
    /// data it does not understand.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Explicit IExtensible member that protobuf-net calls. With createIfMissing false it returns
    /// null if no unknown field has been stored. With true it allocates the store through the ref,
    /// so later calls share the same instance.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// A record involving two player summaries, an item string, a time and Cat. It appears in
    /// SC_Hometown_GetRecs.PlunderList and on its own inside SC_Hometown_RcvPlunderRec.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Hometown_PlunderData")]
  public class Hometown_PlunderData : global::ProtoBuf.IExtensible
  {
    public Hometown_PlunderData() {}

    private Global_SimplePlayerData _FromPlayerData;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FromPlayerData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Global_SimplePlayerData FromPlayerData
    {
      get { return _FromPlayerData; }
      set { _FromPlayerData = value; }
    }

    private Global_SimplePlayerData _ToPlayerData;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ToPlayerData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Global_SimplePlayerData ToPlayerData
    {
      get { return _ToPlayerData; }
      set { _ToPlayerData = value; }
    }

    /// <summary>
    /// The item payload is a single string. This contract gives it no inner structure, so any
    /// parsing of its content is done outside these classes.
    /// </summary>
    private string _PlundItemArray;

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"PlundItemArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PlundItemArray
    {
      get { return _PlundItemArray; }
      set { _PlundItemArray = value; }
    }

    private long _PlundTime;
    /// <summary>
    /// A long in TwosComplement is an int64 varint carrying 7 bits per byte. A value of 1,000,000
    /// lies between 2^14 and 2^21, so it takes three bytes, and larger values grow by one byte per
    /// 7 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"PlundTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PlundTime
    {
      get { return _PlundTime; }
      set { _PlundTime = value; }
    }

    /// <summary>
    /// Cat is the only non-list member in these contracts marked IsRequired = false; every other
    /// scalar or message member is always written.
    /// </summary>
    private int _Cat = default(int);

    /// <summary>
    /// With IsRequired false and DefaultValue(0), protobuf-net leaves Cat out when it equals 0. On
    /// read, an absent field keeps the initializer's 0, so "sent as 0" and "not sent" look the
    /// same. The DefaultValue must stay equal to the field initializer for this to hold.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Cat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Cat
    {
      get { return _Cat; }
      set { _Cat = value; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Gift record with a sender, an item string, a time and a type string. Its tags are 1, 3, 4
    /// and 5, so an incoming tag 2 would go to the extension store. It is listed in
    /// SC_Hometown_GetRecs.GiveGiftRecList and sent alone in SC_Hometown_RcvGiveGiftRec.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Hometown_GiveGiftRec")]
  public class Hometown_GiveGiftRec : global::ProtoBuf.IExtensible
  {
    public Hometown_GiveGiftRec() {}

    private Global_SimplePlayerData _FromPlayerData;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FromPlayerData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Global_SimplePlayerData FromPlayerData
    {
      get { return _FromPlayerData; }
      set { _FromPlayerData = value; }
    }

    private string _GiveItemArray;

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"GiveItemArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string GiveItemArray
    {
      get { return _GiveItemArray; }
      set { _GiveItemArray = value; }
    }

    private long _GiveTime;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"GiveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long GiveTime
    {
      get { return _GiveTime; }
      set { _GiveTime = value; }
    }

    private string _GiveType;

    /// <summary>
    /// GiveType is a string here and also in CS_Hometown_GiveGift, where it is field 2 rather than
    /// 5; the tag numbers differ between the two contracts.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"GiveType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string GiveType
    {
      get { return _GiveType; }
      set { _GiveType = value; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Request naming the player whose hometown data is wanted; its only field is the id string
    /// under tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Hometown_GetPlayerHometownData")]
  public class CS_Hometown_GetPlayerHometownData : global::ProtoBuf.IExtensible
  {
    public CS_Hometown_GetPlayerHometownData() {}

    private string _PlayerId;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PlayerId
    {
      get { return _PlayerId; }
      set { _PlayerId = value; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Reply to the hometown fetch. Members are declared out of tag order (1, 2, 11, 12, 4, 5).
    /// Bytes are keyed by tag, so moving declarations changes nothing, but renumbering a tag breaks
    /// readers built against the current numbers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Hometown_GetPlayerHometownData")]
  public class SC_Hometown_GetPlayerHometownData : global::ProtoBuf.IExtensible
  {
    public SC_Hometown_GetPlayerHometownData() {}

    private int _ErrCode;

    /// <summary>
    /// ErrCode is required, so a value of 0 is still sent, as key byte 8 followed by 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode
    {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }

    private Hometown_HometownData _HometownData;

    /// <summary>
    /// The nested HometownData is required, so protobuf-net always emits it as a length-prefixed
    /// block under tag 2, in the layout that Hometown_HometownData defines.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"HometownData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Hometown_HometownData HometownData
    {
      get { return _HometownData; }
      set { _HometownData = value; }
    }

    private readonly System.Collections.Generic.List<string> _SelfGivePlayerIdList = new System.Collections.Generic.List<string>();

    /// <summary>
    /// Repeated strings under tag 11 use the key byte (11 &lt;&lt; 3) | 2 = 90. Tags up to 15 still
    /// fit in one key byte, so each id costs one key byte plus a length prefix plus its UTF-8
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, Name=@"SelfGivePlayerIdList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> SelfGivePlayerIdList
    {
      get { return _SelfGivePlayerIdList; }
    }

    private readonly System.Collections.Generic.List<string> _SelfPlunderPlayerIdList = new System.Collections.Generic.List<string>();

    /// <summary>
    /// Same layout under tag 12, with key byte 98. Both id lists are independent and may be empty,
    /// in which case no bytes are written for them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, Name=@"SelfPlunderPlayerIdList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> SelfPlunderPlayerIdList
    {
      get { return _SelfPlunderPlayerIdList; }
    }

    private bool _CanEnterToday;

    /// <summary>
    /// A bool in Default format is a varint 0 or 1. Because it is required, false is still written
    /// as two bytes: key 32 (tag 4, wire type 0) and then 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"CanEnterToday", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool CanEnterToday
    {
      get { return _CanEnterToday; }
      set { _CanEnterToday = value; }
    }

    private bool _IsSelfRequest;

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"IsSelfRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsSelfRequest
    {
      get { return _IsSelfRequest; }
      set { _IsSelfRequest = value; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// One walk entry holds a step count, a jump flag and a TC list under tags 1, 3 and 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Hometown_Walk")]
  public class Hometown_Walk : global::ProtoBuf.IExtensible
  {
    public Hometown_Walk() {}

    private int _Step;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Step
    {
      get { return _Step; }
      set { _Step = value; }
    }

    private bool _IsJump;

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"IsJump", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsJump
    {
      get { return _IsJump; }
      set { _IsJump = value; }
    }

    /// <summary>
    /// Each TC item is written as a nested length-prefixed message; the TC type's own contract
    /// decides what is inside.
    /// </summary>
    private readonly System.Collections.Generic.List<TC> _TCList = new System.Collections.Generic.List<TC>();

    [global::ProtoBuf.ProtoMember(4, Name=@"TCList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TC> TCList
    {
      get { return _TCList; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Groups a roll count with its walks. SC_Hometown_EnterOther.RollDataList holds these, so a
    /// reply nests three message levels down to TC.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Hometown_Roll")]
  public class Hometown_Roll : global::ProtoBuf.IExtensible
  {
    public Hometown_Roll() {}

    private int _RollCnt;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RollCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RollCnt
    {
      get { return _RollCnt; }
      set { _RollCnt = value; }
    }

    /// <summary>
    /// Walks decode in wire order and are appended to this readonly list, so their order is the
    /// order the sender wrote.
    /// </summary>
    private readonly System.Collections.Generic.List<Hometown_Walk> _WalkDataList = new System.Collections.Generic.List<Hometown_Walk>();

    [global::ProtoBuf.ProtoMember(2, Name=@"WalkDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Hometown_Walk> WalkDataList
    {
      get { return _WalkDataList; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Request to enter another player's hometown, naming that player by the string id under tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Hometown_EnterOther")]
  public class CS_Hometown_EnterOther : global::ProtoBuf.IExtensible
  {
    public CS_Hometown_EnterOther() {}

    private string _PlayerId;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PlayerId
    {
      get { return _PlayerId; }
      set { _PlayerId = value; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Reply with ErrCode, IsSucc, the roll list, MenPiao and the target id. Tag 5 is not declared,
    /// so a sender's tag 5 would go to the extension store.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Hometown_EnterOther")]
  public class SC_Hometown_EnterOther : global::ProtoBuf.IExtensible
  {
    public SC_Hometown_EnterOther() {}

    private int _ErrCode;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode
    {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }
    private bool _IsSucc;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"IsSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsSucc
    {
      get { return _IsSucc; }
      set { _IsSucc = value; }
    }

    /// <summary>
    /// Repeated message tag 3; each Hometown_Roll is a separate length-prefixed entry, and an empty
    /// list adds no bytes.
    /// </summary>
    private readonly System.Collections.Generic.List<Hometown_Roll> _RollDataList = new System.Collections.Generic.List<Hometown_Roll>();

    [global::ProtoBuf.ProtoMember(3, Name=@"RollDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Hometown_Roll> RollDataList
    {
      get { return _RollDataList; }
    }

    private int _MenPiao;

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"MenPiao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MenPiao
    {
      get { return _MenPiao; }
      set { _MenPiao = value; }
    }
    private string _TarPlayerId;

    /// <summary>
    /// The target id sits at tag 6, after MenPiao at tag 4.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"TarPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string TarPlayerId
    {
      get { return _TarPlayerId; }
      set { _TarPlayerId = value; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Build request made of two ints. Its reply, SC_Hometown_CreateBuilding, carries only ErrCode
    /// and echoes neither id, so the caller must keep its own request values to match the answer.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Hometown_CreateBuilding")]
  public class CS_Hometown_CreateBuilding : global::ProtoBuf.IExtensible
  {
    public CS_Hometown_CreateBuilding() {}

    private int _AreaId;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AreaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AreaId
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
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Hometown_CreateBuilding")]
  public class SC_Hometown_CreateBuilding : global::ProtoBuf.IExtensible
  {
    public SC_Hometown_CreateBuilding() {}

    private int _ErrCode;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode
    {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Upgrade request. SC_Hometown_UpgradeBuilding echoes AreaId and IsUseDiamond at tags 2 and 3,
    /// one higher than here, because ErrCode takes tag 1 in the reply.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Hometown_UpgradeBuilding")]
  public class CS_Hometown_UpgradeBuilding : global::ProtoBuf.IExtensible
  {
    public CS_Hometown_UpgradeBuilding() {}

    private int _AreaId;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AreaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AreaId
    {
      get { return _AreaId; }
      set { _AreaId = value; }
    }

    private bool _IsUseDiamond;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"IsUseDiamond", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsUseDiamond
    {
      get { return _IsUseDiamond; }
      set { _IsUseDiamond = value; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Hometown_UpgradeBuilding")]
  public class SC_Hometown_UpgradeBuilding : global::ProtoBuf.IExtensible
  {
    public SC_Hometown_UpgradeBuilding() {}

    private int _ErrCode;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode
    {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }

    private int _AreaId;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AreaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AreaId
    {
      get { return _AreaId; }
      set { _AreaId = value; }
    }

    private bool _IsUseDiamond;

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"IsUseDiamond", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsUseDiamond
    {
      get { return _IsUseDiamond; }
      set { _IsUseDiamond = value; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Declares no members, so an instance serializes to zero bytes unless its extension store
    /// holds data; the message type alone has to convey the request.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Hometown_Collect")]
  public class CS_Hometown_Collect : global::ProtoBuf.IExtensible
  {
    public CS_Hometown_Collect() {}
    

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Area fetch request by AreaId. The reply, SC_Hometown_GetHometownArea, echoes AreaId and
    /// returns one Hometown_AreaData under tag 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Hometown_GetHometownArea")]
  public class CS_Hometown_GetHometownArea : global::ProtoBuf.IExtensible
  {
    public CS_Hometown_GetHometownArea() {}

    private int _AreaId;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AreaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AreaId
    {
      get { return _AreaId; }
      set { _AreaId = value; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Hometown_GetHometownArea")]
  public class SC_Hometown_GetHometownArea : global::ProtoBuf.IExtensible
  {
    public SC_Hometown_GetHometownArea() {}

    private int _ErrCode;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode
    {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }

    private int _AreaId;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AreaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AreaId
    {
      get { return _AreaId; }
      set { _AreaId = value; }
    }

    private Hometown_AreaData _AreaData;

    /// <summary>
    /// The same Hometown_AreaData type fills Hometown_HometownData.AreaDataList, so one area's
    /// layout is shared by the full snapshot and this single-area reply.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"AreaData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Hometown_AreaData AreaData
    {
      get { return _AreaData; }
      set { _AreaData = value; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Gift request with a target id and a type string. The reply echoes TarPlayerId at tag 2
    /// beside ErrCode.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Hometown_GiveGift")]
  public class CS_Hometown_GiveGift : global::ProtoBuf.IExtensible
  {
    public CS_Hometown_GiveGift() {}

    private string _TarPlayerId;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TarPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string TarPlayerId
    {
      get { return _TarPlayerId; }
      set { _TarPlayerId = value; }
    }

    private string _GiveType;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"GiveType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string GiveType
    {
      get { return _GiveType; }
      set { _GiveType = value; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Hometown_GiveGift")]
  public class SC_Hometown_GiveGift : global::ProtoBuf.IExtensible
  {
    public SC_Hometown_GiveGift() {}

    private int _ErrCode;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode
    {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }

    private string _TarPlayerId;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"TarPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string TarPlayerId
    {
      get { return _TarPlayerId; }
      set { _TarPlayerId = value; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Sets League under tag 1. The reply echoes it at tag 2, and Hometown_HometownData carries the
    /// same value at tag 5.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Hometown_SetLeague")]
  public class CS_Hometown_SetLeague : global::ProtoBuf.IExtensible
  {
    public CS_Hometown_SetLeague() {}

    private int _League;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"League", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int League
    {
      get { return _League; }
      set { _League = value; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Hometown_SetLeague")]
  public class SC_Hometown_SetLeague : global::ProtoBuf.IExtensible
  {
    public SC_Hometown_SetLeague() {}

    private int _ErrCode;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode
    {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }

    private int _League;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"League", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int League
    {
      get { return _League; }
      set { _League = value; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Declares no members; like CS_Hometown_Collect, it serializes to zero bytes unless the
    /// extension store holds data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Hometown_GetRecs")]
  public class CS_Hometown_GetRecs : global::ProtoBuf.IExtensible
  {
    public CS_Hometown_GetRecs() {}
    

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Records reply with two independent repeated lists and no ErrCode. When both lists are empty
    /// the whole message is zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Hometown_GetRecs")]
  public class SC_Hometown_GetRecs : global::ProtoBuf.IExtensible
  {
    public SC_Hometown_GetRecs() {}

    private readonly System.Collections.Generic.List<Hometown_PlunderData> _PlunderList = new System.Collections.Generic.List<Hometown_PlunderData>();

    [global::ProtoBuf.ProtoMember(1, Name=@"PlunderList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Hometown_PlunderData> PlunderList
    {
      get { return _PlunderList; }
    }

    private readonly System.Collections.Generic.List<Hometown_GiveGiftRec> _GiveGiftRecList = new System.Collections.Generic.List<Hometown_GiveGiftRec>();

    [global::ProtoBuf.ProtoMember(2, Name=@"GiveGiftRecList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Hometown_GiveGiftRec> GiveGiftRecList
    {
      get { return _GiveGiftRecList; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Wraps a single Hometown_PlunderData under a required tag 1. It has the same shape as the
    /// entries of SC_Hometown_GetRecs.PlunderList, so a receiver can handle both with the same
    /// record handling.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Hometown_RcvPlunderRec")]
  public class SC_Hometown_RcvPlunderRec : global::ProtoBuf.IExtensible
  {
    public SC_Hometown_RcvPlunderRec() {}

    private Hometown_PlunderData _Plunder;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Plunder", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Hometown_PlunderData Plunder
    {
      get { return _Plunder; }
      set { _Plunder = value; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Wraps a single Hometown_GiveGiftRec under a required tag 1. It matches the entries of
    /// SC_Hometown_GetRecs.GiveGiftRecList.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Hometown_RcvGiveGiftRec")]
  public class SC_Hometown_RcvGiveGiftRec : global::ProtoBuf.IExtensible
  {
    public SC_Hometown_RcvGiveGiftRec() {}

    private Hometown_GiveGiftRec _GiveGiftRec;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GiveGiftRec", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Hometown_GiveGiftRec GiveGiftRec
    {
      get { return _GiveGiftRec; }
      set { _GiveGiftRec = value; }
    }

    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
