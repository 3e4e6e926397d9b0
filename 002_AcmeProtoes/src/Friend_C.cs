/*
 * Defines protobuf-net message contracts whose names cover friend lists, friend lookup, adding and
 * removing friends, friend applications, friend status, desk invitations and recommendations. Each
 * class only holds data: ProtoMember attributes map its properties to wire tag numbers, and
 * protobuf-net reads and writes them, so no class has logic or state shared with another. Most
 * types come in pairs that share a name suffix, a CS_ type followed by an SC_ type, and several
 * SC_ types stand alone. Every class implements IExtensible, so fields with tags a class does not
 * declare are kept when read and written back out.
 */
namespace Acme.Protoes
{
    /// <summary>
    /// Declares no members, so an instance writes no fields of its own, and its encoding is empty
    /// unless extension data was captured when it was read. The contract Name matters only where a
    /// schema is generated from these types; the wire carries tag numbers, never names.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Friend_GetFriendList")]
    public class CS_Friend_GetFriendList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stores fields whose tags this contract does not declare. It stays null until
        /// protobuf-net needs it, is filled on read and replayed on write, so unknown data from a
        /// peer with a wider schema is not dropped. The same field and accessor pattern repeats in
        /// every class below.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net creates instances through this public parameterless constructor before it
        /// sets members, so replacing it with a constructor that takes parameters would stop this
        /// type from being deserialized.
        /// </summary>
        public CS_Friend_GetFriendList() {}

        /// <summary>
        /// Explicit interface implementation, reachable only through IExtensible.
        /// Extensible.GetExtensionObject writes a new store into extensionObject through the ref
        /// argument when createIfMissing is true; otherwise it can return null while nothing has
        /// been stored.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs with CS_Friend_GetFriendList by suffix and carries two required ints and a repeated
    /// list. Nothing in the class ties CurSeg, MaxSeg and the list to one another, so any rule
    /// between them, such as CurSeg not exceeding MaxSeg, is up to the code that fills and reads
    /// the message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Friend_GetFriendList")]
    public class SC_Friend_GetFriendList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and created here, so FirendDataList is never null and has no setter;
        /// protobuf-net adds decoded items to this existing list. Merging bytes into an instance
        /// that already holds items therefore appends to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Friend_FriendData> _FirendDataList = new global::System.Collections.Generic.List<Friend_FriendData>();
        private int _CurSeg;
        private int _MaxSeg;
        private global::ProtoBuf.IExtension extensionObject;

        public SC_Friend_GetFriendList() {}

        /// <summary>
        /// IsRequired makes protobuf-net write tag 1 even when the value is 0, which would
        /// otherwise be skipped as the default. TwosComplement writes the int as a plain varint: 5
        /// takes one byte, 300 takes two, and any negative value is sign-extended to 64 bits and
        /// takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CurSeg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurSeg
        {
            get { return _CurSeg; }
            set { _CurSeg = value; }
        }

        /// <summary>
        /// Tag 2, written under the same rules as CurSeg, so output from this class always has both
        /// numbers present, even when both are 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MaxSeg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MaxSeg
        {
            get { return _MaxSeg; }
            set { _MaxSeg = value; }
        }

        /// <summary>
        /// Repeated field at tag 3 without IsRequired: an empty list writes nothing, and each item
        /// is written as its own tag 3 entry in list order, so the reader rebuilds the same order.
        /// Items are encoded by the Friend_FriendData contract.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"FirendDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Friend_FriendData> FirendDataList
        {
            get { return _FirendDataList; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One required string at tag 1. CS_Friend_AddFriendByOneSide, CS_Friend_RemoveFriendByOneSide,
    /// CS_Friend_RemoveFriendByDoubleSide, CS_Friend_ApplyFriend, CS_Friend_ApproveApply,
    /// CS_Friend_RefuseApply, SC_Friend_BeApproved and SC_Friend_BeRefused share this exact layout,
    /// so the bytes alone do not say which of them was sent; the type has to be known from outside
    /// the payload.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Friend_GetFriend")]
    public class CS_Friend_GetFriend : global::ProtoBuf.IExtensible
    {
        private string _FriendId;
        private global::ProtoBuf.IExtension extensionObject;

        public CS_Friend_GetFriend() {}

        /// <summary>
        /// Written as length-prefixed UTF-8 with key byte 0x0A, which is tag 1 with wire type 2. An
        /// empty string is still written as tag 1 with length 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FriendId
        {
            get { return _FriendId; }
            set { _FriendId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs with CS_Friend_GetFriend and carries an int code at tag 1 and one Friend_FriendData at
    /// tag 2. The class does not link the two, so whether FirendData is filled for a given ErrCode
    /// is decided by the code that builds the message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Friend_GetFriend")]
    public class SC_Friend_GetFriend : global::ProtoBuf.IExtensible
    {
        private int _ErrCode;
        private Friend_FriendData _FirendData;
        private global::ProtoBuf.IExtension extensionObject;

        public SC_Friend_GetFriend() {}

        /// <summary>
        /// Values of ErrCode are not given a meaning in this class. Because it is required, 0 is
        /// written explicitly as the two bytes 0x08 0x00, the key for tag 1 as a varint followed by
        /// the value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        /// <summary>
        /// Written at tag 2 in the format of the Friend_FriendData contract, so changing that
        /// contract's tags changes the wire form of this message as well.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"FirendData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Friend_FriendData FirendData
        {
            get { return _FirendData; }
            set { _FirendData = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same single-string layout as CS_Friend_GetFriend; FriendId is the only value this message
    /// carries.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Friend_AddFriendByOneSide")]
    public class CS_Friend_AddFriendByOneSide : global::ProtoBuf.IExtensible
    {
        private string _FriendId;
        private global::ProtoBuf.IExtension extensionObject;

        public CS_Friend_AddFriendByOneSide() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FriendId
        {
            get { return _FriendId; }
            set { _FriendId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs with CS_Friend_AddFriendByOneSide. FriendId sits at tag 1 in the CS_ type but at tag 2
    /// here, after ErrCode, so code that copies or parses these by tag must not assume the same
    /// number on both sides.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Friend_AddFriendByOneSide")]
    public class SC_Friend_AddFriendByOneSide : global::ProtoBuf.IExtensible
    {
        private int _ErrCode;
        private string _FriendId;
        private global::ProtoBuf.IExtension extensionObject;

        public SC_Friend_AddFriendByOneSide() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        /// <summary>
        /// Tag 2 with wire type 2 gives key byte 0x12. Both fields are required, so every encoding
        /// from this class holds both.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FriendId
        {
            get { return _FriendId; }
            set { _FriendId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same one-string layout as the other contracts that carry only FriendId at tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Friend_RemoveFriendByOneSide")]
    public class CS_Friend_RemoveFriendByOneSide : global::ProtoBuf.IExtensible
    {
        private string _FriendId;
        private global::ProtoBuf.IExtension extensionObject;

        public CS_Friend_RemoveFriendByOneSide() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FriendId
        {
            get { return _FriendId; }
            set { _FriendId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same ErrCode-then-FriendId layout as SC_Friend_AddFriendByOneSide,
    /// SC_Friend_RemoveFriendByDoubleSide, SC_Friend_ApplyFriend, SC_Friend_ApproveApply and
    /// SC_Friend_RefuseApply. A payload decodes equally well as any of them, so which handler reads
    /// it has to follow from context outside the bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Friend_RemoveFriendByOneSide")]
    public class SC_Friend_RemoveFriendByOneSide : global::ProtoBuf.IExtensible
    {
        private int _ErrCode;
        private string _FriendId;
        private global::ProtoBuf.IExtension extensionObject;

        public SC_Friend_RemoveFriendByOneSide() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FriendId
        {
            get { return _FriendId; }
            set { _FriendId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same layout as CS_Friend_RemoveFriendByOneSide; only the type chosen by the sender and
    /// receiver tells the two apart.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Friend_RemoveFriendByDoubleSide")]
    public class CS_Friend_RemoveFriendByDoubleSide : global::ProtoBuf.IExtensible
    {
        private string _FriendId;
        private global::ProtoBuf.IExtension extensionObject;

        public CS_Friend_RemoveFriendByDoubleSide() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FriendId
        {
            get { return _FriendId; }
            set { _FriendId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply with ErrCode at tag 1 and FriendId at tag 2, like the other FriendId replies.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Friend_RemoveFriendByDoubleSide")]
    public class SC_Friend_RemoveFriendByDoubleSide : global::ProtoBuf.IExtensible
    {
        private int _ErrCode;
        private string _FriendId;
        private global::ProtoBuf.IExtension extensionObject;

        public SC_Friend_RemoveFriendByDoubleSide() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FriendId
        {
            get { return _FriendId; }
            set { _FriendId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Another single FriendId contract at tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Friend_ApplyFriend")]
    public class CS_Friend_ApplyFriend : global::ProtoBuf.IExtensible
    {
        private string _FriendId;
        private global::ProtoBuf.IExtension extensionObject;

        public CS_Friend_ApplyFriend() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FriendId
        {
            get { return _FriendId; }
            set { _FriendId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply sharing the ErrCode and FriendId layout; FriendId is again at tag 2 here, not tag 1 as
    /// in CS_Friend_ApplyFriend.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Friend_ApplyFriend")]
    public class SC_Friend_ApplyFriend : global::ProtoBuf.IExtensible
    {
        private int _ErrCode;
        private string _FriendId;
        private global::ProtoBuf.IExtension extensionObject;

        public SC_Friend_ApplyFriend() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FriendId
        {
            get { return _FriendId; }
            set { _FriendId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Single FriendId at tag 1, identical on the wire to CS_Friend_ApplyFriend.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Friend_ApproveApply")]
    public class CS_Friend_ApproveApply : global::ProtoBuf.IExtensible
    {
        private string _FriendId;
        private global::ProtoBuf.IExtension extensionObject;

        public CS_Friend_ApproveApply() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FriendId
        {
            get { return _FriendId; }
            set { _FriendId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply with ErrCode at tag 1 and FriendId at tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Friend_ApproveApply")]
    public class SC_Friend_ApproveApply : global::ProtoBuf.IExtensible
    {
        private int _ErrCode;
        private string _FriendId;
        private global::ProtoBuf.IExtension extensionObject;

        public SC_Friend_ApproveApply() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FriendId
        {
            get { return _FriendId; }
            set { _FriendId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Stand-alone SC_ type with no CS_ partner. It carries only FriendId, and at tag 1, unlike the
    /// reply types that place FriendId at tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Friend_BeApproved")]
    public class SC_Friend_BeApproved : global::ProtoBuf.IExtensible
    {
        private string _FriendId;
        private global::ProtoBuf.IExtension extensionObject;

        public SC_Friend_BeApproved() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FriendId
        {
            get { return _FriendId; }
            set { _FriendId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Single FriendId at tag 1, same wire layout as CS_Friend_ApproveApply.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Friend_RefuseApply")]
    public class CS_Friend_RefuseApply : global::ProtoBuf.IExtensible
    {
        private string _FriendId;
        private global::ProtoBuf.IExtension extensionObject;

        public CS_Friend_RefuseApply() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FriendId
        {
            get { return _FriendId; }
            set { _FriendId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply with ErrCode at tag 1 and FriendId at tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Friend_RefuseApply")]
    public class SC_Friend_RefuseApply : global::ProtoBuf.IExtensible
    {
        private int _ErrCode;
        private string _FriendId;
        private global::ProtoBuf.IExtension extensionObject;

        public SC_Friend_RefuseApply() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FriendId
        {
            get { return _FriendId; }
            set { _FriendId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Stand-alone SC_ type with FriendId at tag 1, the same layout as SC_Friend_BeApproved.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Friend_BeRefused")]
    public class SC_Friend_BeRefused : global::ProtoBuf.IExtensible
    {
        private string _FriendId;
        private global::ProtoBuf.IExtension extensionObject;

        public SC_Friend_BeRefused() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FriendId
        {
            get { return _FriendId; }
            set { _FriendId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Empty contract, like CS_Friend_GetFriendList; only extension data can appear in its
    /// encoding.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Friend_GetFriendsStatus")]
    public class CS_Friend_GetFriendsStatus : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        public CS_Friend_GetFriendsStatus() {}

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a repeated list of the nested FriendStatusInfo type; with no entries the whole
    /// message encodes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Friend_GetFriendsStatus")]
    public class SC_Friend_GetFriendsStatus : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and never null, like the list in SC_Friend_GetFriendList. The element type is
        /// named through the outer class because it is declared inside it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SC_Friend_GetFriendsStatus.FriendStatusInfo> _StatusInfoList = new global::System.Collections.Generic.List<SC_Friend_GetFriendsStatus.FriendStatusInfo>();
        private global::ProtoBuf.IExtension extensionObject;

        public SC_Friend_GetFriendsStatus() {}

        [global::ProtoBuf.ProtoMember(1, Name=@"StatusInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SC_Friend_GetFriendsStatus.FriendStatusInfo> StatusInfoList
        {
            get { return _StatusInfoList; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Nested contract with three required fields. Its contract Name leaves out the outer
        /// class, which affects only generated schemas; on the wire each instance is one
        /// length-delimited entry under tag 1 of the outer message.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendStatusInfo")]
        public class FriendStatusInfo : global::ProtoBuf.IExtensible
        {
            private string _FriendId;
            private PlayerStatus _Status;
            private ulong _DeskId;
            private global::ProtoBuf.IExtension extensionObject;

            public FriendStatusInfo() {}

            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string FriendId
            {
                get { return _FriendId; }
                set { _FriendId = value; }
            }

            /// <summary>
            /// PlayerStatus is written at tag 2 as a varint of its numeric value, so the numbers of
            /// its values must agree between both ends.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public PlayerStatus Status
            {
                get { return _Status; }
                set { _Status = value; }
            }

            /// <summary>
            /// The ulong is written as an unsigned varint: 300 becomes 0xAC 0x02, and values of
            /// 2^63 or more take ten bytes. Being required, a DeskId of 0 is still written.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"DeskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public ulong DeskId
            {
                get { return _DeskId; }
                set { _DeskId = value; }
            }
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

    }
    /// <summary>
    /// Carries a target id at tag 1 and a desk id at tag 2. It has the same wire layout as
    /// SC_Friend_RcvInvition and CS_Friend_ApproveInvition; the different property names do not
    /// reach the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Friend_InviteFriendToDesk")]
    public class CS_Friend_InviteFriendToDesk : global::ProtoBuf.IExtensible
    {
        private string _ToFriendId;
        private ulong _DeskId;
        private global::ProtoBuf.IExtension extensionObject;

        public CS_Friend_InviteFriendToDesk() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ToFriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ToFriendId
        {
            get { return _ToFriendId; }
            set { _ToFriendId = value; }
        }

        /// <summary>
        /// Same unsigned varint rule as FriendStatusInfo.DeskId.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DeskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong DeskId
        {
            get { return _DeskId; }
            set { _DeskId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply holding only ErrCode at tag 1, the same layout as SC_Friend_ApproveInvition and
    /// SC_Friend_RefuseInvition.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Friend_InviteFriendToDesk")]
    public class SC_Friend_InviteFriendToDesk : global::ProtoBuf.IExtensible
    {
        private int _ErrCode;
        private global::ProtoBuf.IExtension extensionObject;

        public SC_Friend_InviteFriendToDesk() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Stand-alone SC_ type whose fields, FromFriendId at tag 1 and DeskId at tag 2, match
    /// CS_Friend_ApproveInvition field for field, so a received instance's values can be copied
    /// straight across.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Friend_RcvInvition")]
    public class SC_Friend_RcvInvition : global::ProtoBuf.IExtensible
    {
        private string _FromFriendId;
        private ulong _DeskId;
        private global::ProtoBuf.IExtension extensionObject;

        public SC_Friend_RcvInvition() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FromFriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FromFriendId
        {
            get { return _FromFriendId; }
            set { _FromFriendId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DeskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong DeskId
        {
            get { return _DeskId; }
            set { _DeskId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two required fields at tags 1 and 2, the same as SC_Friend_RcvInvition.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Friend_ApproveInvition")]
    public class CS_Friend_ApproveInvition : global::ProtoBuf.IExtensible
    {
        private string _FromFriendId;
        private ulong _DeskId;
        private global::ProtoBuf.IExtension extensionObject;

        public CS_Friend_ApproveInvition() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FromFriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FromFriendId
        {
            get { return _FromFriendId; }
            set { _FromFriendId = value; }
        }

        /// <summary>
        /// DeskId follows the same unsigned varint rule as the other DeskId members.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DeskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong DeskId
        {
            get { return _DeskId; }
            set { _DeskId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply with ErrCode alone at tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Friend_ApproveInvition")]
    public class SC_Friend_ApproveInvition : global::ProtoBuf.IExtensible
    {
        private int _ErrCode;
        private global::ProtoBuf.IExtension extensionObject;

        public SC_Friend_ApproveInvition() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries only FromFriendId, without the DeskId that CS_Friend_ApproveInvition also sends.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Friend_RefuseInvition")]
    public class CS_Friend_RefuseInvition : global::ProtoBuf.IExtensible
    {
        private string _FromFriendId;
        private global::ProtoBuf.IExtension extensionObject;

        public CS_Friend_RefuseInvition() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FromFriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FromFriendId
        {
            get { return _FromFriendId; }
            set { _FromFriendId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply with ErrCode alone at tag 1, identical on the wire to SC_Friend_RefuseInvition's
    /// siblings.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Friend_RefuseInvition")]
    public class SC_Friend_RefuseInvition : global::ProtoBuf.IExtensible
    {
        private int _ErrCode;
        private global::ProtoBuf.IExtension extensionObject;

        public SC_Friend_RefuseInvition() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Stand-alone SC_ type with ToFriendId at tag 1, the same wire layout as the single-FriendId
    /// contracts despite the different property name.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Friend_InvitionIsRefused")]
    public class SC_Friend_InvitionIsRefused : global::ProtoBuf.IExtensible
    {
        private string _ToFriendId;
        private global::ProtoBuf.IExtension extensionObject;

        public SC_Friend_InvitionIsRefused() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ToFriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ToFriendId
        {
            get { return _ToFriendId; }
            set { _ToFriendId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Empty contract; like the other empty ones, its encoding holds only extension data, if any.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Friend_GetRecommendFriends")]
    public class CS_Friend_GetRecommendFriends : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        public CS_Friend_GetRecommendFriends() {}

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries one repeated list of Global_SimplePlayerData at tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Friend_GetRecommendFriends")]
    public class SC_Friend_GetRecommendFriends : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and never null; each element is written as its own tag 1 entry by the
        /// Global_SimplePlayerData contract, and an empty list leaves the message with no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Global_SimplePlayerData> _PlayerDataList = new global::System.Collections.Generic.List<Global_SimplePlayerData>();
        private global::ProtoBuf.IExtension extensionObject;

        public SC_Friend_GetRecommendFriends() {}

        [global::ProtoBuf.ProtoMember(1, Name=@"PlayerDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Global_SimplePlayerData> PlayerDataList
        {
            get { return _PlayerDataList; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
