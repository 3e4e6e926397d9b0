/*
 * Declares the protobuf-net message contracts for the Hometown, InvitePlayer and Item exchanges.
 * Names often pair a CS_ type with an SC_ type that shares its suffix, as CS_Item_UseItem and
 * SC_Item_UseItem do. Each class only holds data: callers set scalar properties or Add to get-only
 * lists, and the serializer matches members by the tag in each ProtoMemberAttribute, not by
 * property name or declaration order. Each instance keeps its own extensionObject, so fields with
 * unknown tags survive a read and are written back. Eight of the eleven SC_ types carry ErrCode at
 * tag 1.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

namespace Acme.Protoes {
  
  #region Messages
  
  /// <summary>
  /// Has no members of its own, so a fresh instance serializes to an empty payload; only unknown
  /// fields kept in its extension object would add bytes.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Hometown_GetPaiQianChaIdList")]
  [global::System.SerializableAttribute()]
  public class CS_Hometown_GetPaiQianChaIdList : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Starts null. ProtoBuf.Extensible creates it lazily, and only when GetExtensionObject is
    /// called with createIfMissing true, as the serializer does when it meets an unrecognised tag.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Implemented explicitly, so it is reachable only through an IExtensible reference. The field
    /// is passed by ref so Extensible can store a newly created extension back into this instance.
    /// </summary>
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Hometown_GetPaiQianChaIdList")]
  [global::System.SerializableAttribute()]
  public class SC_Hometown_GetPaiQianChaIdList : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Readonly and initialised here, so the property can never return null. A deserialized message
    /// adds elements to this same list, and a message without tag 1 leaves it empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _ChaIdList = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Without IsPacked, each int is written with its own key. A list [3, 7] encodes as 08 03 08
    /// 07, where 08 is (1 &lt;&lt; 3) | 0, meaning varint at tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"ChaIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ChaIdList {
      get { return _ChaIdList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Hometown_PaiQian")]
  [global::System.SerializableAttribute()]
  public class CS_Hometown_PaiQian : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Starts null, unlike the optional strings further down that default to an empty string.
    /// </summary>
    private string _TarPlayerId;
    private readonly global::System.Collections.Generic.List<int> _ChaIdList = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Strings use length-delimited wire type 2. An id of five ASCII characters encodes as 0A 05
    /// followed by its five bytes, with 0A being (1 &lt;&lt; 3) | 2.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"TarPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string TarPlayerId {
      get { return _TarPlayerId; }
      set { _TarPlayerId = value; }
    }
    /// <summary>
    /// Fields are written in tag order, so the required id at tag 1 precedes every list element
    /// here. Each element's key is 10, which is (2 &lt;&lt; 3) | 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"ChaIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ChaIdList {
      get { return _ChaIdList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Hometown_PaiQian")]
  [global::System.SerializableAttribute()]
  public class SC_Hometown_PaiQian : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Zero until set. Because the property is marked required, a zero code is still written rather
    /// than skipped.
    /// </summary>
    private int _ErrCode;
    /// <summary>
    /// TwosComplement is a plain varint. 0 encodes as 08 00, but a negative code such as -1 is
    /// sign-extended to 64 bits and takes ten bytes after the key.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Another memberless message; its bytes can come only from retained unknown fields.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Hometown_SettlePaiQian")]
  [global::System.SerializableAttribute()]
  public class CS_Hometown_SettlePaiQian : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Memberless like the request above it; all of its data comes back in the fields of
  /// SC_Hometown_GetPaiQianData.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Hometown_GetPaiQianData")]
  [global::System.SerializableAttribute()]
  public class CS_Hometown_GetPaiQianData : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Hometown_GetPaiQianData")]
  [global::System.SerializableAttribute()]
  public class SC_Hometown_GetPaiQianData : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Held by reference and null until assigned. As a sub-message under DataFormat.Default, it is
    /// written length-prefixed under key 0A.
    /// </summary>
    private Global_SimplePlayerData _TarPlayerData;
    /// <summary>
    /// FmTime and ToTime are 64-bit varints. Nothing in this class relates one to the other, so any
    /// ordering between them is left to whoever fills them.
    /// </summary>
    private long _FmTime;
    private long _ToTime;
    /// <summary>
    /// Both lists are readonly and created with the instance. They are independent: an id may
    /// appear in either, in both, or in neither.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _RunningChaIdList = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _ChaIdList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"TarPlayerData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Global_SimplePlayerData TarPlayerData {
      get { return _TarPlayerData; }
      set { _TarPlayerData = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"FmTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long FmTime {
      get { return _FmTime; }
      set { _FmTime = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"ToTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long ToTime {
      get { return _ToTime; }
      set { _ToTime = value; }
    }
    /// <summary>
    /// Elements are written unpacked, each under key 20, which is (4 &lt;&lt; 3) | 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"RunningChaIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> RunningChaIdList {
      get { return _RunningChaIdList; }
    }
    
    /// <summary>
    /// Each element is written under key 28, which is (5 &lt;&lt; 3) | 0. This tag does not clash
    /// with ChaIdList in the other classes, because tags are scoped to one message.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"ChaIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ChaIdList {
      get { return _ChaIdList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Serves as the element type of SC_InvitePlayer_GetData.ElemList. Each instance is nested inside
  /// that message as its own length-delimited sub-message.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"InvitePlayer_ElemData")]
  [global::System.SerializableAttribute()]
  public class InvitePlayer_ElemData : global::ProtoBuf.IExtensible {
    private string _TarPlayerId;
    private string _TarPlayerNickName;
    /// <summary>
    /// Readonly and never null. An instance read without tag 11 simply has an empty list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _BoxStateList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"TarPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string TarPlayerId {
      get { return _TarPlayerId; }
      set { _TarPlayerId = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"TarPlayerNickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string TarPlayerNickName {
      get { return _TarPlayerNickName; }
      set { _TarPlayerNickName = value; }
    }
    /// <summary>
    /// The tag jumps from 2 to 11; tags need not be contiguous. Any tag up to 15 fits a one-byte
    /// key, so each element's key is the single byte 58, which is (11 &lt;&lt; 3) | 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(11, Name=@"BoxStateList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> BoxStateList {
      get { return _BoxStateList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"CS_InvitePlayer_GetData")]
  [global::System.SerializableAttribute()]
  public class CS_InvitePlayer_GetData : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"SC_InvitePlayer_GetData")]
  [global::System.SerializableAttribute()]
  public class SC_InvitePlayer_GetData : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The three scalars are all required. A default ErrCode of 0 and a default IsInvitedOthers of
    /// false are still written out.
    /// </summary>
    private int _ErrCode;
    private string _MyCode;
    private bool _IsInvitedOthers;
    private readonly global::System.Collections.Generic.List<InvitePlayer_ElemData> _ElemList = new global::System.Collections.Generic.List<InvitePlayer_ElemData>();
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"MyCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string MyCode {
      get { return _MyCode; }
      set { _MyCode = value; }
    }
    /// <summary>
    /// A bool is a one-byte varint. True encodes as 18 01, and since the field is required, false
    /// is still written as 18 00.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"IsInvitedOthers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsInvitedOthers {
      get { return _IsInvitedOthers; }
      set { _IsInvitedOthers = value; }
    }
    /// <summary>
    /// Each InvitePlayer_ElemData is written under key 5A, which is (11 &lt;&lt; 3) | 2, followed
    /// by its own length prefix. Reading appends to the readonly list rather than replacing it.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(11, Name=@"ElemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InvitePlayer_ElemData> ElemList {
      get { return _ElemList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"CS_InvitePlayer_PickAward")]
  [global::System.SerializableAttribute()]
  public class CS_InvitePlayer_PickAward : global::ProtoBuf.IExtensible {
    private string _TarPlayerId;
    /// <summary>
    /// No bounds are applied in this class; any int, including a negative one, round-trips
    /// unchanged.
    /// </summary>
    private int _BoxIndex;
    /// <summary>
    /// Uses the same tag and format as TarPlayerId in CS_Hometown_PaiQian and
    /// InvitePlayer_ElemData, so a value copied between them encodes identically.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"TarPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string TarPlayerId {
      get { return _TarPlayerId; }
      set { _TarPlayerId = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"BoxIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BoxIndex {
      get { return _BoxIndex; }
      set { _BoxIndex = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"CS_InvitePlayer_UseInviteCode")]
  [global::System.SerializableAttribute()]
  public class CS_InvitePlayer_UseInviteCode : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Null until set. Being required, it is meant to be assigned before the message is written.
    /// </summary>
    private string _InviteCode;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"InviteCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string InviteCode {
      get { return _InviteCode; }
      set { _InviteCode = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"SC_InvitePlayer_UseInviteCode")]
  [global::System.SerializableAttribute()]
  public class SC_InvitePlayer_UseInviteCode : global::ProtoBuf.IExtensible {
    private int _ErrCode;
    /// <summary>
    /// Defaults to false, and is written as 10 00 when left unset, because the field is required.
    /// </summary>
    private bool _IsSendMail;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"IsSendMail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsSendMail {
      get { return _IsSendMail; }
      set { _IsSendMail = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries a single required 64-bit varint at tag 1. An unset ExpireTime of 0 still encodes as 08
  /// 00.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"Item_Extend_Buff")]
  [global::System.SerializableAttribute()]
  public class Item_Extend_Buff : global::ProtoBuf.IExtensible {
    private long _ExpireTime;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ExpireTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long ExpireTime {
      get { return _ExpireTime; }
      set { _ExpireTime = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Item_GetAllItems")]
  [global::System.SerializableAttribute()]
  public class CS_Item_GetAllItems : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Item_GetAllItems")]
  [global::System.SerializableAttribute()]
  public class SC_Item_GetAllItems : global::ProtoBuf.IExtensible {
    private int _ErrCode;
    /// <summary>
    /// Readonly and created with the instance. Its element type is only referenced here, so it is
    /// nested as an opaque sub-message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ECE> _ItemCntDataList = new global::System.Collections.Generic.List<ECE>();
    /// <summary>
    /// CurSeg and MaxSeg travel as two independent required ints. This class does not check that
    /// CurSeg stays within MaxSeg.
    /// </summary>
    private int _CurSeg;
    private int _MaxSeg;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }
    /// <summary>
    /// Declared first but tagged 5, so on the wire it follows CurSeg (3) and MaxSeg (4). Each
    /// element is written under key 2A, which is (5 &lt;&lt; 3) | 2.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"ItemCntDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ECE> ItemCntDataList {
      get { return _ItemCntDataList; }
    }
    
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"CurSeg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurSeg {
      get { return _CurSeg; }
      set { _CurSeg = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"MaxSeg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxSeg {
      get { return _MaxSeg; }
      set { _MaxSeg = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Item_GetItemsByType")]
  [global::System.SerializableAttribute()]
  public class CS_Item_GetItemsByType : global::ProtoBuf.IExtensible {
    private int _ItemType;
    /// <summary>
    /// Tag 2 gives key 10, which is (2 &lt;&lt; 3) | 0. Tag 1 is not used by this message.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"ItemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ItemType {
      get { return _ItemType; }
      set { _ItemType = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Item_GetItemsByType")]
  [global::System.SerializableAttribute()]
  public class SC_Item_GetItemsByType : global::ProtoBuf.IExtensible {
    private int _ErrCode;
    private readonly global::System.Collections.Generic.List<ECE> _ItemCntDataList = new global::System.Collections.Generic.List<ECE>();
    /// <summary>
    /// ItemType is tagged 3 here but 2 in CS_Item_GetItemsByType. Because tags are scoped to each
    /// message, copying the value from one to the other needs no remapping.
    /// </summary>
    private int _ItemType;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }
    /// <summary>
    /// The list is tag 4 here but tag 5 in SC_Item_GetAllItems. Code that shares a list-building
    /// routine between the two must still fill the property of the right class.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"ItemCntDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ECE> ItemCntDataList {
      get { return _ItemCntDataList; }
    }
    
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"ItemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ItemType {
      get { return _ItemType; }
      set { _ItemType = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Item_UpdateItems")]
  [global::System.SerializableAttribute()]
  public class SC_Item_UpdateItems : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Unlike the other SC_ types that carry a list, this one has no ErrCode. Its only members are
    /// the list and ItemSrc.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ECE> _ItemCntDataList = new global::System.Collections.Generic.List<ECE>();
    /// <summary>
    /// Initialised to "" to match the DefaultValue attribute, so a message without tag 3 reads back
    /// as an empty string rather than null.
    /// </summary>
    private string _ItemSrc = "";
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"ItemCntDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ECE> ItemCntDataList {
      get { return _ItemCntDataList; }
    }
    
    /// <summary>
    /// Not required and defaulting to "", so an empty ItemSrc is omitted from the output. Any other
    /// value is written under key 1A, which is (3 &lt;&lt; 3) | 2.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"ItemSrc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ItemSrc {
      get { return _ItemSrc; }
      set { _ItemSrc = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Item_GetItem")]
  [global::System.SerializableAttribute()]
  public class CS_Item_GetItem : global::ProtoBuf.IExtensible {
    private long _Eid;
    /// <summary>
    /// Tag 2 gives key 10. The same value sits at tag 1 in CS_Item_UseItem and at tag 2 in
    /// SC_Item_UseItem.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Eid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Eid {
      get { return _Eid; }
      set { _Eid = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Item_GetItem")]
  [global::System.SerializableAttribute()]
  public class SC_Item_GetItem : global::ProtoBuf.IExtensible {
    private int _ErrCode;
    /// <summary>
    /// Null until assigned, and written as a length-delimited sub-message under key 1A when set.
    /// </summary>
    private ECE _ItemData;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"ItemData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ECE ItemData {
      get { return _ItemData; }
      set { _ItemData = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Item_UseItem")]
  [global::System.SerializableAttribute()]
  public class CS_Item_UseItem : global::ProtoBuf.IExtensible {
    private long _Eid;
    /// <summary>
    /// Starts as "" so that Arg, unlike Eid, never has to be set. An empty Arg costs no bytes on
    /// the wire.
    /// </summary>
    private string _Arg = "";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Eid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Eid {
      get { return _Eid; }
      set { _Eid = value; }
    }
    /// <summary>
    /// Written under key 12, which is (2 &lt;&lt; 3) | 2, and only when it differs from the
    /// declared empty default.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"Arg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Arg {
      get { return _Arg; }
      set { _Arg = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Item_UseItem")]
  [global::System.SerializableAttribute()]
  public class SC_Item_UseItem : global::ProtoBuf.IExtensible {
    private int _ErrCode;
    /// <summary>
    /// Returned alongside ErrCode as a required 64-bit varint. A value above the int range, such as
    /// 3000000000, needs five varint bytes.
    /// </summary>
    private long _Eid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Eid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Eid {
      get { return _Eid; }
      set { _Eid = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Item_SellItem")]
  [global::System.SerializableAttribute()]
  public class CS_Item_SellItem : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Starts null. When set, it is written as a nested message under key 0A, and the serializer
    /// handles its contents.
    /// </summary>
    private EC _EidCnt;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"EidCnt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public EC EidCnt {
      get { return _EidCnt; }
      set { _EidCnt = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Item_SellItem")]
  [global::System.SerializableAttribute()]
  public class SC_Item_SellItem : global::ProtoBuf.IExtensible {
    private int _ErrCode;
    /// <summary>
    /// Both fields are required 32-bit varints. A GainCoinCnt of 300 encodes as 10 AC 02, because
    /// 300 splits into the seven-bit groups 44 and 2, and the lower group carries the continuation
    /// bit.
    /// </summary>
    private int _GainCoinCnt;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"GainCoinCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GainCoinCnt {
      get { return _GainCoinCnt; }
      set { _GainCoinCnt = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  #endregion
  
}

#endregion Designer generated code
