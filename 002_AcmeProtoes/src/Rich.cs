#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Acme.Protoes
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Player_ChangeNickName")]
    public partial class SC_Player_ChangeNickName : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Result code, carried as field 1 in varint form, so its key byte is (1 &lt;&lt; 3) | 0 =
        /// 8. IsRequired makes protobuf-net write it even when it is 0. TwosComplement sign-extends
        /// negatives to 64 bits, so -1 costs ten bytes while 5 costs one.
        /// </summary>
        private int _ErrCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        /// <summary>
        /// The initializer and the DefaultValue attribute must stay equal. protobuf-net leaves the
        /// field off the wire when the value matches the declared default, and a reader that never
        /// sees field 2 keeps its own initializer, so the two together decide what an absent field
        /// reads back as.
        /// </summary>
        private string _NewNickName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"NewNickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string NewNickName
        {
            get { return _NewNickName; }
            set { _NewNickName = value; }
        }
        /// <summary>
        /// Optional and skipped while it equals the declared default of 0. For example, Gender = 2
        /// writes key (3 &lt;&lt; 3) | 0 = 24 followed by the byte 2, which is two bytes in total.
        /// </summary>
        private int _Gender = (int)0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int Gender
        {
            get { return _Gender; }
            set { _Gender = value; }
        }
        /// <summary>
        /// Store for wire fields this class does not declare. It stays null until protobuf-net asks
        /// with createIfMissing set, so a message without unknown fields never allocates it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through IExtensible. The
        /// library helper takes the field by ref so it can create the store on demand and keep it
        /// in this instance.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Player_ChangeChengHao")]
    public partial class CS_Player_ChangeChengHao : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A long in varint form takes one to ten bytes depending on magnitude. For example, 300
        /// encodes as 0xAC 0x02: the low seven bits 0x2C get the continuation bit 0x80, and the
        /// remaining 2 follows.
        /// </summary>
        private long _ChengHaoItemId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ChengHaoItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ChengHaoItemId
        {
            get { return _ChengHaoItemId; }
            set { _ChengHaoItemId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Player_ChangeChengHao")]
    public partial class SC_Player_ChangeChengHao : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same shape and tag as the ErrCode in the other replies. Because it is required, a value
        /// of 0 is still written, so a reader can always tell it arrived.
        /// </summary>
        private int _ErrCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        /// <summary>
        /// Carries the same value and encoding as the request's field 1, but it is numbered 2 here
        /// because field 1 holds the error code. Field numbers are scoped to each message, so code
        /// that copies between the two classes must match by property, not by number.
        /// </summary>
        private long _ChengHaoItemId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"ChengHaoItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ChengHaoItemId
        {
            get { return _ChengHaoItemId; }
            set { _ChengHaoItemId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Player_GetInviteData")]
    public partial class CS_Player_GetInviteData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declares no fields, so an instance serializes to zero bytes and the message type alone
        /// tells the receiver what is asked. Any fields a sender adds are still kept in the
        /// extension object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Player_GetInviteData")]
    public partial class SC_Player_GetInviteData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Strings are length-delimited UTF-8. For example, a four-character ASCII code writes key
        /// (1 &lt;&lt; 3) | 2 = 10, a length byte of 4 and the four bytes, which is six bytes in
        /// total.
        /// </summary>
        private string _MyInviteCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"MyInviteCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string MyInviteCode
        {
            get { return _MyInviteCode; }
            set { _MyInviteCode = value; }
        }
        /// <summary>
        /// Used and maximum counts travel as separate required varints. Nothing here relates them,
        /// so a figure such as remaining uses (for example 5 - 3 = 2) has to be computed by whoever
        /// reads the message.
        /// </summary>
        private int _UsedTimes_MyInviteCode;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"UsedTimes_MyInviteCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int UsedTimes_MyInviteCode
        {
            get { return _UsedTimes_MyInviteCode; }
            set { _UsedTimes_MyInviteCode = value; }
        }
        private int _MaxUseTimes_MyInviteCode;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"MaxUseTimes_MyInviteCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MaxUseTimes_MyInviteCode
        {
            get { return _MaxUseTimes_MyInviteCode; }
            set { _MaxUseTimes_MyInviteCode = value; }
        }
        /// <summary>
        /// Fields 4 and 5 repeat the used/max pattern of fields 2 and 3 for a second counter.
        /// Keeping the numbers 1 to 5 fixed lets readers built from this layout decode each counter
        /// in its place.
        /// </summary>
        private int _UsedTimes_OthersInviteCode;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"UsedTimes_OthersInviteCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int UsedTimes_OthersInviteCode
        {
            get { return _UsedTimes_OthersInviteCode; }
            set { _UsedTimes_OthersInviteCode = value; }
        }
        private int _MaxUseTimes_OthersInviteCode;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"MaxUseTimes_OthersInviteCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MaxUseTimes_OthersInviteCode
        {
            get { return _MaxUseTimes_OthersInviteCode; }
            set { _MaxUseTimes_OthersInviteCode = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Player_UseInviteCode")]
    public partial class CS_Player_UseInviteCode : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The single required input of the request, written as field 1 with key 10, like the other
        /// string fields numbered 1.
        /// </summary>
        private string _InviteCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"InviteCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string InviteCode
        {
            get { return _InviteCode; }
            set { _InviteCode = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Player_UseInviteCode")]
    public partial class SC_Player_UseInviteCode : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Status for the request above. It is written first, since protobuf-net emits fields in
        /// ascending number order.
        /// </summary>
        private int _ErrCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        /// <summary>
        /// Readonly with a getter only, so protobuf-net adds decoded items to this existing list
        /// instead of assigning a new one. Deserializing into an instance that already holds items
        /// therefore appends to them. An empty list writes nothing, because repeated fields carry
        /// no count.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Acme.Protoes.TC> _AwardList = new global::System.Collections.Generic.List<global::Acme.Protoes.TC>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"AwardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Acme.Protoes.TC> AwardList
        {
            get { return _AwardList; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Player_SelectPlayer4Admin")]
    public partial class CS_Player_SelectPlayer4Admin : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A required string, so it is always written as field 1. Only its text is carried; nothing
        /// in this class checks its form.
        /// </summary>
        private string _PlayerId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"PlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Player_SearchPlayers")]
    public partial class CS_Player_SearchPlayers : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One string carries either kind of search key. The message itself does not record which
        /// kind the text is, so any distinction is made by the receiver.
        /// </summary>
        private string _PlayerIdOrNickName;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"PlayerIdOrNickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PlayerIdOrNickName
        {
            get { return _PlayerIdOrNickName; }
            set { _PlayerIdOrNickName = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Player_SearchPlayers")]
    public partial class SC_Player_SearchPlayers : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Echoes the request's search text under the same field number, which lets the reply be
        /// tied back to the query from its own contents.
        /// </summary>
        private string _PlayerIdOrNickName;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"PlayerIdOrNickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PlayerIdOrNickName
        {
            get { return _PlayerIdOrNickName; }
            set { _PlayerIdOrNickName = value; }
        }
        /// <summary>
        /// Each match is written as its own field-2 entry rather than as one block. For example,
        /// three matches produce three length-prefixed entries, each starting with key (2 &lt;&lt;
        /// 3) | 2 = 18. No matches produce no bytes at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Acme.Protoes.Player_PlayerData> _PlayerDataList = new global::System.Collections.Generic.List<global::Acme.Protoes.Player_PlayerData>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"PlayerDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Acme.Protoes.Player_PlayerData> PlayerDataList
        {
            get { return _PlayerDataList; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Player_LockGlobalShortMsg")]
    public partial class CS_Player_LockGlobalShortMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Numbered 2 with nothing at 1. Protobuf field numbers need not be contiguous, and a field
        /// 1 arriving from a sender is kept in the extension object rather than read into any
        /// property.
        /// </summary>
        private int _Hours;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Hours", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Hours
        {
            get { return _Hours; }
            set { _Hours = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Player_LockGlobalShortMsg")]
    public partial class SC_Player_LockGlobalShortMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This reply reports its outcome as text in field 1, unlike the other replies here, which
        /// use an int ErrCode. Readers cannot treat the two the same way.
        /// </summary>
        private string _ErrMsg;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ErrMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ErrMsg
        {
            get { return _ErrMsg; }
            set { _ErrMsg = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RankElem")]
    public partial class RankElem : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One row of a ranking. All five fields are required, so every row is written in full,
        /// even when numeric values are 0.
        /// </summary>
        private string _PlayerId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"PlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        private string _PlayerName;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"PlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PlayerName
        {
            get { return _PlayerName; }
            set { _PlayerName = value; }
        }
        /// <summary>
        /// An int written as a varint, like the other numeric fields, so small non-negative values
        /// take a single byte after the key.
        /// </summary>
        private int _PlayerHead;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"PlayerHead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PlayerHead
        {
            get { return _PlayerHead; }
            set { _PlayerHead = value; }
        }
        /// <summary>
        /// Position and score travel as separate fields. Their order in the enclosing list is
        /// whatever order the sender added the rows in, since repeated fields keep insertion order.
        /// </summary>
        private int _Ranking;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"Ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Ranking
        {
            get { return _Ranking; }
            set { _Ranking = value; }
        }
        /// <summary>
        /// Sign-extended like every TwosComplement int in this file, so a negative score costs ten
        /// bytes on the wire.
        /// </summary>
        private int _Val;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"Val", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Val
        {
            get { return _Val; }
            set { _Val = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Rank_GetRankList")]
    public partial class CS_Rank_GetRankList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The ranking is chosen by a string key rather than an enum, so any value the sender puts
        /// here is carried as is.
        /// </summary>
        private string _RankType;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"RankType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string RankType
        {
            get { return _RankType; }
            set { _RankType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Rank_GetRankList")]
    public partial class SC_Rank_GetRankList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Echoes the requested RankType under the same field number, so a reply identifies which
        /// list it holds.
        /// </summary>
        private string _RankType;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"RankType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string RankType
        {
            get { return _RankType; }
            set { _RankType = value; }
        }
        /// <summary>
        /// CurSeg and MaxSeg are plain required ints. Nothing here limits CurSeg to the range 0 to
        /// MaxSeg.
        /// </summary>
        private int _CurSeg;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"CurSeg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurSeg
        {
            get { return _CurSeg; }
            set { _CurSeg = value; }
        }
        private int _MaxSeg;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"MaxSeg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MaxSeg
        {
            get { return _MaxSeg; }
            set { _MaxSeg = value; }
        }
        /// <summary>
        /// Appended in wire order as each field-4 entry is read. Field 5 is written after these
        /// entries, because protobuf-net emits fields in ascending number order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Acme.Protoes.RankElem> _RankElemList = new global::System.Collections.Generic.List<global::Acme.Protoes.RankElem>();
        [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"RankElemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Acme.Protoes.RankElem> RankElemList
        {
            get { return _RankElemList; }
        }

        /// <summary>
        /// A required long varint. Its unit and epoch are not set by this class, so producer and
        /// consumer must agree on them.
        /// </summary>
        private long _NextRefreshTime;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"NextRefreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long NextRefreshTime
        {
            get { return _NextRefreshTime; }
            set { _NextRefreshTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Rank_UpgradeDuanWeiLevel")]
    public partial class SC_Rank_UpgradeDuanWeiLevel : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required name and level sent together. The level is an int varint, while the name is
        /// length-delimited UTF-8.
        /// </summary>
        private string _DuanWeiName;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"DuanWeiName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string DuanWeiName
        {
            get { return _DuanWeiName; }
            set { _DuanWeiName = value; }
        }
        private int _DuanWeiLevel;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"DuanWeiLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DuanWeiLevel
        {
            get { return _DuanWeiLevel; }
            set { _DuanWeiLevel = value; }
        }
        /// <summary>
        /// A getter-only readonly list, filled in place by the serializer like the other lists
        /// here. An empty list adds nothing to the message.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Acme.Protoes.TC> _TCList = new global::System.Collections.Generic.List<global::Acme.Protoes.TC>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"TCList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Acme.Protoes.TC> TCList
        {
            get { return _TCList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_RemoteStorage_GetList")]
    public partial class CS_RemoteStorage_GetList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Another fieldless request: zero bytes on the wire, with the type alone selecting the
        /// operation.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_RemoteStorage_GetList")]
    public partial class SC_RemoteStorage_GetList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Every entry becomes its own field-1 record with key (1 &lt;&lt; 3) | 2 = 10, so the
        /// reply's size grows with the number of entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Acme.Protoes.KeyVal> _ElemList = new global::System.Collections.Generic.List<global::Acme.Protoes.KeyVal>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"ElemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Acme.Protoes.KeyVal> ElemList
        {
            get { return _ElemList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_RemoteStorage_GetElem")]
    public partial class CS_RemoteStorage_GetElem : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The lookup key, written as field 1 with key 10. Any string the sender sets is carried
        /// unchanged.
        /// </summary>
        private string _Key;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Key
        {
            get { return _Key; }
            set { _Key = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_RemoteStorage_GetElem")]
    public partial class SC_RemoteStorage_GetElem : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A single KeyVal rather than a list, so this reply carries at most one element, written
        /// as one length-prefixed field 1 with key 10.
        /// </summary>
        private global::Acme.Protoes.KeyVal _Elem = null;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Elem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::Acme.Protoes.KeyVal Elem
        {
            get { return _Elem; }
            set { _Elem = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_RemoteStorage_SaveElem")]
    public partial class CS_RemoteStorage_SaveElem : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same layout as the GetElem reply's field 1, so the same KeyVal instance can be placed in
        /// either message.
        /// </summary>
        private global::Acme.Protoes.KeyVal _Elem = null;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Elem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::Acme.Protoes.KeyVal Elem
        {
            get { return _Elem; }
            set { _Elem = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_RemoteStorage_SaveElem")]
    public partial class SC_RemoteStorage_SaveElem : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Status first, then the element, matching the field order used by the other
        /// status-bearing replies.
        /// </summary>
        private int _ErrCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        /// <summary>
        /// Moved to field 2 here because field 1 holds the status, so its key becomes (2 &lt;&lt;
        /// 3) | 2 = 18 instead of the 10 used in the request.
        /// </summary>
        private global::Acme.Protoes.KeyVal _Elem = null;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Elem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::Acme.Protoes.KeyVal Elem
        {
            get { return _Elem; }
            set { _Elem = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ShortMsg_ExtData")]
    public partial class ShortMsg_ExtData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Extra sender data kept in its own message, so more fields can be added here without
        /// renumbering the fields of ShortMsg_ShortMsgData.
        /// </summary>
        private int _SenderVipLv;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"SenderVipLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SenderVipLv
        {
            get { return _SenderVipLv; }
            set { _SenderVipLv = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ShortMsg_ShortMsgData")]
    public partial class ShortMsg_ShortMsgData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Fields 1 to 10 are all required and are always written, so even a short message carries
        /// its id, channel, sender, receiver, time, text, level and read flag.
        /// </summary>
        private string _Id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// The enum is written as a varint of its underlying integer value, so reordering or
        /// renumbering ShortMsg_Channel members changes what existing bytes decode to.
        /// </summary>
        private global::Acme.Protoes.ShortMsg_Channel _Channel;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::Acme.Protoes.ShortMsg_Channel Channel
        {
            get { return _Channel; }
            set { _Channel = value; }
        }
        private string _SenderId;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"SenderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string SenderId
        {
            get { return _SenderId; }
            set { _SenderId = value; }
        }
        private string _SenderName;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"SenderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string SenderName
        {
            get { return _SenderName; }
            set { _SenderName = value; }
        }
        /// <summary>
        /// An int varint like PlayerHead in RankElem, so the same values can be copied between the
        /// two types without conversion.
        /// </summary>
        private int _SenderHeadId;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"SenderHeadId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SenderHeadId
        {
            get { return _SenderHeadId; }
            set { _SenderHeadId = value; }
        }
        private string _RcvId;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"RcvId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string RcvId
        {
            get { return _RcvId; }
            set { _RcvId = value; }
        }
        /// <summary>
        /// A required long varint. Its unit is not fixed by this class, so both sides must agree on
        /// it.
        /// </summary>
        private long _RcvTimestamp;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"RcvTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long RcvTimestamp
        {
            get { return _RcvTimestamp; }
            set { _RcvTimestamp = value; }
        }
        private string _Content;
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Content
        {
            get { return _Content; }
            set { _Content = value; }
        }
        /// <summary>
        /// Required like the rest. A value of 0 is still written with key (9 &lt;&lt; 3) | 0 = 72.
        /// </summary>
        private int _ImportLv;
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name=@"ImportLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ImportLv
        {
            get { return _ImportLv; }
            set { _ImportLv = value; }
        }
        /// <summary>
        /// A bool is written as a varint 0 or 1 after key (10 &lt;&lt; 3) | 0 = 80, so the field
        /// costs two bytes either way.
        /// </summary>
        private bool _IsReaded;
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name=@"IsReaded", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsReaded
        {
            get { return _IsReaded; }
            set { _IsReaded = value; }
        }
        /// <summary>
        /// The only optional nested field in this message. With DefaultValue(null) it is left off
        /// the wire while null, and a reader that sees no field 11 keeps null, so check it before
        /// reading SenderVipLv.
        /// </summary>
        private global::Acme.Protoes.ShortMsg_ExtData _ExtData = null;
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"ExtData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::Acme.Protoes.ShortMsg_ExtData ExtData
        {
            get { return _ExtData; }
            set { _ExtData = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_ShortMsg_GetPersonalShortMsgList")]
    public partial class CS_ShortMsg_GetPersonalShortMsgList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A fieldless request like the other Get* requests above. It serializes to nothing, and
        /// any unknown fields it receives are kept in the extension object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
