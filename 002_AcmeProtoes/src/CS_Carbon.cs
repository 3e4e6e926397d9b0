/*
 * Declares the protobuf-net contracts for messages keyed by a CarbonId: listing entries, fetching
 * one, a list-only message, several challenge requests, a sweep that returns award items, and an
 * award pickup. Carbon_CarbonData is the shared record: SC_Carbon_GetCarbonList and
 * SC_Carbon_NewCarbons carry a list of it, and SC_Carbon_GetCarbon carries at most one. Request
 * and reply types pair by name, and most replies place CarbonId at tag 2 after an ErrCode at tag
 * 1, so the receiver can see which id a result concerns. System.ComponentModel supplies
 * DefaultValue, which marks optional members that are left off the wire when they hold their
 * default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Acme.Protoes
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Carbon_CarbonData")]
    public partial class Carbon_CarbonData : global::ProtoBuf.IExtensible
    {
        public Carbon_CarbonData() {}
        
        private int _CarbonId;
        /// <summary>
        /// Required tag 1. Every CS_Carbon_* request that has a CarbonId sends it at tag 1 as well.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CarbonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CarbonId
        {
            get { return _CarbonId; }
            set { _CarbonId = value; }
        }
        private Carbon_CarbonStatus _Status;
        /// <summary>
        /// Status at tag 2 uses the TwosComplement varint format, so it travels as a number rather
        /// than as text.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Carbon_CarbonStatus Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        private int _StarNum;
        /// <summary>
        /// Required varint at tag 3. No range is enforced here, so any int the sender sets is
        /// accepted on decode.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"StarNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int StarNum
        {
            get { return _StarNum; }
            set { _StarNum = value; }
        }
        private bool _IsChallenged;
        /// <summary>
        /// A bool is a one-byte varint, 0 or 1. Because it is required, it is sent even when false;
        /// for example, false at tag 4 encodes as 20 00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"IsChallenged", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsChallenged
        {
            get { return _IsChallenged; }
            set { _IsChallenged = value; }
        }
        private int _Score = default(int);
        /// <summary>
        /// Optional tag 5 with DefaultValue 0. protobuf-net skips the field when Score is 0, and a
        /// decoder that finds no tag 5 keeps the initialiser's 0, so 0 and absent read back the
        /// same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Score
        {
            get { return _Score; }
            set { _Score = value; }
        }
        private bool _IsTianJiTaAwardPicked = default(bool);
        /// <summary>
        /// Same pattern at tag 6: false is not written, and a missing tag reads back as false, so a
        /// receiver cannot tell an explicit false from an unset one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"IsTianJiTaAwardPicked", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool IsTianJiTaAwardPicked
        {
            get { return _IsTianJiTaAwardPicked; }
            set { _IsTianJiTaAwardPicked = value; }
        }
        /// <summary>
        /// Each instance has its own store, so unknown fields read into one Carbon_CarbonData
        /// inside a list stay with that entry when the list is re-encoded.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Carbon_GetCarbonList")]
    public partial class CS_Carbon_GetCarbonList : global::ProtoBuf.IExtensible
    {
        public CS_Carbon_GetCarbonList() {}
        
        /// <summary>
        /// No fields are declared, so this request encodes to nothing beyond any extension data.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Carbon_GetCarbonList")]
    public partial class SC_Carbon_GetCarbonList : global::ProtoBuf.IExtensible
    {
        public SC_Carbon_GetCarbonList() {}
        
        /// <summary>
        /// Tag 1 repeats Carbon_CarbonData entries and there is no ErrCode. The get-only list is
        /// filled by Add while decoding, so an empty reply leaves it empty rather than null.
        /// </summary>
        private readonly List<Carbon_CarbonData> _CarbonDataList = new List<Carbon_CarbonData>();
        [global::ProtoBuf.ProtoMember(1, Name=@"CarbonDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Carbon_CarbonData> CarbonDataList
        {
            get { return _CarbonDataList; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Carbon_GetCarbon")]
    public partial class CS_Carbon_GetCarbon : global::ProtoBuf.IExtensible
    {
        public CS_Carbon_GetCarbon() {}
        
        private int _CarbonId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CarbonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CarbonId
        {
            get { return _CarbonId; }
            set { _CarbonId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Carbon_GetCarbon")]
    public partial class SC_Carbon_GetCarbon : global::ProtoBuf.IExtensible
    {
        public SC_Carbon_GetCarbon() {}
        
        private int _ErrCode;
        /// <summary>
        /// Required, so a zero ErrCode is still written, as 08 00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        /// <summary>
        /// Optional nested message with default null. It is left off the wire when null, and when
        /// tag 2 is absent the property stays null, so readers must check for null before using it.
        /// </summary>
        private Carbon_CarbonData _CarbonData = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"CarbonData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public Carbon_CarbonData CarbonData
        {
            get { return _CarbonData; }
            set { _CarbonData = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Carbon_NewCarbons")]
    public partial class SC_Carbon_NewCarbons : global::ProtoBuf.IExtensible
    {
        public SC_Carbon_NewCarbons() {}
        
        /// <summary>
        /// This list at tag 1 has the same shape as the one in SC_Carbon_GetCarbonList. The two
        /// types differ only in contract name, so the message type, not the content, tells them
        /// apart.
        /// </summary>
        private readonly List<Carbon_CarbonData> _CarbonDataList = new List<Carbon_CarbonData>();
        [global::ProtoBuf.ProtoMember(1, Name=@"CarbonDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Carbon_CarbonData> CarbonDataList
        {
            get { return _CarbonDataList; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Carbon_Challenge")]
    public partial class CS_Carbon_Challenge : global::ProtoBuf.IExtensible
    {
        public CS_Carbon_Challenge() {}
        
        private int _CarbonId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CarbonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CarbonId
        {
            get { return _CarbonId; }
            set { _CarbonId = value; }
        }
        private int _ChaId;
        /// <summary>
        /// ChaId is a second required int at tag 2, sent alongside CarbonId; nothing in this class
        /// relates the two values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ChaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ChaId
        {
            get { return _ChaId; }
            set { _ChaId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Carbon_Challenge")]
    public partial class SC_Carbon_Challenge : global::ProtoBuf.IExtensible
    {
        public SC_Carbon_Challenge() {}
        
        private int _ErrCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        private int _CarbonId;
        /// <summary>
        /// Echoes CarbonId at tag 2 after the ErrCode at tag 1, so the receiver can see which id
        /// the result concerns.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CarbonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CarbonId
        {
            get { return _CarbonId; }
            set { _CarbonId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Carbon_ChallengeMoWang")]
    public partial class CS_Carbon_ChallengeMoWang : global::ProtoBuf.IExtensible
    {
        public CS_Carbon_ChallengeMoWang() {}
        
        private int _CarbonId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CarbonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CarbonId
        {
            get { return _CarbonId; }
            set { _CarbonId = value; }
        }
        private int _ChaId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ChaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ChaId
        {
            get { return _ChaId; }
            set { _ChaId = value; }
        }
        private string _Pwd;
        /// <summary>
        /// Tag 3 adds a required string to the same CarbonId/ChaId pair used by
        /// CS_Carbon_Challenge. protobuf-net writes the three fields in tag order 1, 2, 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Pwd", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Pwd
        {
            get { return _Pwd; }
            set { _Pwd = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Carbon_ChallengeMoWang")]
    public partial class SC_Carbon_ChallengeMoWang : global::ProtoBuf.IExtensible
    {
        public SC_Carbon_ChallengeMoWang() {}
        
        private int _ErrCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        private int _CarbonId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CarbonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CarbonId
        {
            get { return _CarbonId; }
            set { _CarbonId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Carbon_SaoDangMoWang")]
    public partial class CS_Carbon_SaoDangMoWang : global::ProtoBuf.IExtensible
    {
        public CS_Carbon_SaoDangMoWang() {}
        
        private int _CarbonId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CarbonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CarbonId
        {
            get { return _CarbonId; }
            set { _CarbonId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Carbon_SaoDangMoWang")]
    public partial class SC_Carbon_SaoDangMoWang : global::ProtoBuf.IExtensible
    {
        public SC_Carbon_SaoDangMoWang() {}
        
        private int _ErrCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        private int _CarbonId;
        /// <summary>
        /// The id is echoed at tag 2, ahead of the award list at tag 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CarbonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CarbonId
        {
            get { return _CarbonId; }
            set { _CarbonId = value; }
        }
        /// <summary>
        /// The list is get-only and filled by Add during decoding, so it is empty, never null, when
        /// no items arrive.
        /// </summary>
        private readonly List<TC> _AwardItems = new List<TC>();
        /// <summary>
        /// AwardItems uses wire tag 4, and this class declares no tag 3. A peer must send the items
        /// under tag 4, because protobuf-net puts any other unknown tag into the extension store
        /// instead of this list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"AwardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TC> AwardItems
        {
            get { return _AwardItems; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Carbon_ChallengeTianJiTa")]
    public partial class CS_Carbon_ChallengeTianJiTa : global::ProtoBuf.IExtensible
    {
        public CS_Carbon_ChallengeTianJiTa() {}
        
        private int _CarbonId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CarbonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CarbonId
        {
            get { return _CarbonId; }
            set { _CarbonId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Carbon_ChallengeTianJiTa")]
    public partial class SC_Carbon_ChallengeTianJiTa : global::ProtoBuf.IExtensible
    {
        public SC_Carbon_ChallengeTianJiTa() {}
        
        private int _ErrCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        private int _CarbonId;
        /// <summary>
        /// Same layout as the other challenge replies: ErrCode at tag 1, CarbonId at tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CarbonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CarbonId
        {
            get { return _CarbonId; }
            set { _CarbonId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Carbon_ChallengeNianShou")]
    public partial class CS_Carbon_ChallengeNianShou : global::ProtoBuf.IExtensible
    {
        public CS_Carbon_ChallengeNianShou() {}
        
        private int _CarbonId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CarbonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CarbonId
        {
            get { return _CarbonId; }
            set { _CarbonId = value; }
        }
        private int _ChaId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ChaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ChaId
        {
            get { return _ChaId; }
            set { _ChaId = value; }
        }
        private string _Pwd;
        /// <summary>
        /// Same three-field layout as CS_Carbon_ChallengeMoWang: CarbonId, ChaId and Pwd at tags 1
        /// to 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Pwd", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Pwd
        {
            get { return _Pwd; }
            set { _Pwd = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Carbon_ChallengeNianShou")]
    public partial class SC_Carbon_ChallengeNianShou : global::ProtoBuf.IExtensible
    {
        public SC_Carbon_ChallengeNianShou() {}
        
        private int _ErrCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        private int _CarbonId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CarbonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CarbonId
        {
            get { return _CarbonId; }
            set { _CarbonId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Carbon_PickupAwardsOfTianJiTa")]
    public partial class CS_Carbon_PickupAwardsOfTianJiTa : global::ProtoBuf.IExtensible
    {
        public CS_Carbon_PickupAwardsOfTianJiTa() {}
        
        private int _CarbonId;
        /// <summary>
        /// Sends only a required CarbonId at tag 1; for example, an instance with CarbonId 7
        /// encodes as 08 07.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CarbonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CarbonId
        {
            get { return _CarbonId; }
            set { _CarbonId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
