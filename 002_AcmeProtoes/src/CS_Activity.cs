/*
 * Defines protobuf-net message contracts for refreshing a quest, a check-in, a start/end time
 * query and opening a box. Each class is a plain holder whose attributed properties map to
 * numbered wire fields. Classes pair up by name, a CS_ type and an SC_ type with the same suffix,
 * and most SC_ types carry an ErrCode at tag 1. Nothing here computes a value: protobuf-net reads
 * the ProtoMember tags and formats to encode and decode instances. Each class keeps its own
 * extension store, so fields it does not declare survive a decode and re-encode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Acme.Protoes
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Activity_RefreshQuest")]
    public partial class CS_Activity_RefreshQuest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net builds the instance through this parameterless constructor, then sets each
        /// field it reads from the stream.
        /// </summary>
        public CS_Activity_RefreshQuest() {}
        
        private string _QuestTag;
        /// <summary>
        /// Tag 1 is a length-delimited string. For example, "ab" is written as 0A 02 61 62: the key
        /// is 1&lt;&lt;3|2 = 0x0A, then the length 2, then the UTF-8 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"QuestTag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string QuestTag
        {
            get { return _QuestTag; }
            set { _QuestTag = value; }
        }
        private int _QuestId;
        /// <summary>
        /// Tag 2 is a plain varint. For example, QuestId 150 goes out as 10 96 01: the key is
        /// 2&lt;&lt;3 = 0x10, then 150 split into 7-bit groups. With TwosComplement a negative id
        /// is sign-extended and always costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"QuestId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int QuestId
        {
            get { return _QuestId; }
            set { _QuestId = value; }
        }
        /// <summary>
        /// Holds any fields from the stream whose tags this class does not declare, so they are
        /// written back out if the message is re-encoded. It stays null until protobuf-net asks for
        /// it with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface member, so it is reachable only through an IExtensible
        /// reference. Extensible.GetExtensionObject creates the store in the ref field on demand
        /// and otherwise returns the one already there.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Activity_RefreshQuest")]
    public partial class SC_Activity_RefreshQuest : global::ProtoBuf.IExtensible
    {
        public SC_Activity_RefreshQuest() {}
        
        private int _ErrCode;
        /// <summary>
        /// Because it is required, ErrCode is written even when it is zero (as 08 00), so a
        /// receiver always finds tag 1 on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        private string _QeustTag;
        /// <summary>
        /// Only tag 2 travels on the wire. The name QeustTag matters only to code or schema tools
        /// that look members up by name, and there it differs from QuestTag in
        /// CS_Activity_RefreshQuest.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"QeustTag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string QeustTag
        {
            get { return _QeustTag; }
            set { _QeustTag = value; }
        }
        private int _QuestId;
        /// <summary>
        /// QuestId is tag 3 here but tag 2 in the request class. Tag numbers are scoped to each
        /// message, so the two need not agree, but each side must match its own contract.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"QuestId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int QuestId
        {
            get { return _QuestId; }
            set { _QuestId = value; }
        }
        private Activity_QeustElemData _Quest;
        /// <summary>
        /// Tag 4 nests an Activity_QeustElemData message as a length-delimited block: the key is
        /// 4&lt;&lt;3|2 = 0x22, then the block's byte length, then its own fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Activity_QeustElemData Quest
        {
            get { return _Quest; }
            set { _Quest = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Activity_Checkin_NianShou")]
    public partial class CS_Activity_Checkin_NianShou : global::ProtoBuf.IExtensible
    {
        public CS_Activity_Checkin_NianShou() {}
        
        /// <summary>
        /// This class declares no fields, so an instance encodes to an empty byte sequence unless
        /// extension fields were picked up during a decode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Activity_Checkin_NianShou")]
    public partial class SC_Activity_Checkin_NianShou : global::ProtoBuf.IExtensible
    {
        public SC_Activity_Checkin_NianShou() {}
        
        private int _ErrCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        private long _CheckinTimestamp_NianShou;
        /// <summary>
        /// Tag 2 is a signed 64-bit varint. Each byte holds 7 bits, so any value below 2^35 fits in
        /// five bytes, while any negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CheckinTimestamp_NianShou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CheckinTimestamp_NianShou
        {
            get { return _CheckinTimestamp_NianShou; }
            set { _CheckinTimestamp_NianShou = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Activity_ActivityData_TianJiTa")]
    public partial class CS_Activity_ActivityData_TianJiTa : global::ProtoBuf.IExtensible
    {
        public CS_Activity_ActivityData_TianJiTa() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Activity_ActivityData_TianJiTa")]
    public partial class SC_Activity_ActivityData_TianJiTa : global::ProtoBuf.IExtensible
    {
        public SC_Activity_ActivityData_TianJiTa() {}
        
        private long _StartTime;
        /// <summary>
        /// StartTime and EndTime travel as separate required varints at tags 1 and 2. Nothing here
        /// checks that EndTime is not earlier than StartTime.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"StartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }
        private long _EndTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"EndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Box_OpenBox")]
    public partial class CS_Box_OpenBox : global::ProtoBuf.IExtensible
    {
        public CS_Box_OpenBox() {}
        
        private long _Eid;
        /// <summary>
        /// Eid is a 64-bit varint at tag 1 and Weight is a 32-bit varint at tag 2; both are
        /// required and written even when zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Eid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Eid
        {
            get { return _Eid; }
            set { _Eid = value; }
        }
        private int _Weight;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Weight
        {
            get { return _Weight; }
            set { _Weight = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Box_OpenBox")]
    public partial class SC_Box_OpenBox : global::ProtoBuf.IExtensible
    {
        public SC_Box_OpenBox() {}
        
        private int _ErrCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        /// <summary>
        /// The list is created once and has no setter. protobuf-net adds each decoded tag-2 entry
        /// with Add, so decoding into an object that already holds items appends to them rather
        /// than replacing them.
        /// </summary>
        private readonly List<TC> _TCList = new List<TC>();
        /// <summary>
        /// This is a repeated field: each TC is written as its own tag-2 length-delimited entry, in
        /// list order. An empty list writes nothing at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"TCList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TC> TCList
        {
            get { return _TCList; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
