#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Acme.Protoes
{

    /// <summary>
    /// The Name given to ProtoContract is a schema name only: the wire bytes carry field numbers,
    /// never names, so renaming the C# class leaves the encoding unchanged while changing any
    /// ProtoMember number breaks every peer built against the same numbers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_BuyBuildingArea")]
    public class FC_Fight_BuyBuildingArea : global::ProtoBuf.IExtensible
    {
        private int _ErrCode;
        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it is zero, so a zero code
        /// still goes out as the two bytes 08 00 (tag 1, varint 0). TwosComplement is the plain
        /// varint form, so a negative value such as -1 is sign-extended to 64 bits and costs ten
        /// bytes after the tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        private int _SeatId;
        /// <summary>
        /// Field 2 as a varint uses tag byte 0x10, from (2 &lt;&lt; 3) | 0; a seat value of 3
        /// encodes as 10 03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }
        private string _AreaLoc;
        /// <summary>
        /// Strings are length-delimited under tag byte 0x1A, from (3 &lt;&lt; 3) | 2, followed by a
        /// varint byte count and the UTF-8 bytes, so "A1" encodes as 1A 02 41 31.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"AreaLoc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AreaLoc
        {
            get { return _AreaLoc; }
            set { _AreaLoc = value; }
        }
        /// <summary>
        /// Starts null. GetExtensionObject with createIfMissing false hands back whatever is
        /// stored, and with true lets protobuf-net allocate a store, which it uses to keep fields
        /// whose numbers this class does not declare so they can be written back out rather than
        /// dropped.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields, so an instance with nothing in its extension store serializes to zero
    /// bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CF_Fight_Unbuy")]
    public class CF_Fight_Unbuy : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CF_Fight_SealAreasAndBuildings")]
    public class CF_Fight_SealAreasAndBuildings : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Readonly and getter-only, so protobuf-net cannot swap the list out and instead adds
        /// decoded strings to this instance, and callers must fill it with Add rather than
        /// assignment. An empty list writes nothing, and an absent field decodes as an empty list,
        /// so empty and absent look the same to the receiver.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _SealedAreaLocList = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(1, Name=@"SealedAreaLocList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> SealedAreaLocList
        {
            get { return _SealedAreaLocList; }
        }

        /// <summary>
        /// Each string is its own record under tag 0x12, (2 &lt;&lt; 3) | 2, and the list order is
        /// the order on the wire; two entries ["a", "b"] become 12 01 61 12 01 62.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _SealedBuildingLocList = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(2, Name=@"SealedBuildingLocList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> SealedBuildingLocList
        {
            get { return _SealedBuildingLocList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// ProtoContractAttribute and ProtoContract name the same attribute type, so the spelling
    /// change has no effect. The two lists here sit at numbers 3 and 4, not 1 and 2 as in
    /// CF_Fight_SealAreasAndBuildings, so copying between the classes must go property by property,
    /// never by field number.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"FC_Fight_SealAreasAndBuildings")]
    public class FC_Fight_SealAreasAndBuildings : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so a zero ErrCode is still written, as 08 00.
        /// </summary>
        private int _ErrCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        private int _SeatId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }

        /// <summary>
        /// Field 3 with strings, so each entry gets tag 0x1A; an empty list writes no bytes at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _SealedAreaLocList = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"SealedAreaLocList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> SealedAreaLocList
        {
            get { return _SealedAreaLocList; }
        }

        /// <summary>
        /// Field 4 gives tag 0x22 per entry, (4 &lt;&lt; 3) | 2.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _SealedBuildingLocList = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"SealedBuildingLocList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> SealedBuildingLocList
        {
            get { return _SealedBuildingLocList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries no fields of its own, so only stored extension fields, if any, reach the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CF_Fight_WaitOp")]
    public class CF_Fight_WaitOp : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Appears on the wire only when nested, as field 6 of FC_Fight_WaitOp, where it is written as
    /// a length-prefixed block holding the bytes below.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Fight_WaitOption_SellAreasAndBuildingsOp")]
    public class Fight_WaitOption_SellAreasAndBuildingsOp : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Declared first but numbered 4: the field number, not declaration order, identifies the
        /// value on the wire, so reordering declarations is harmless while changing the 4 is not.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _CantSellAreaIdList = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"CantSellAreaIdList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> CantSellAreaIdList
        {
            get { return _CantSellAreaIdList; }
        }

        /// <summary>
        /// Required field 1 in varint form; it is written under tag 08 even when it holds its
        /// default, and its type's meaning is defined outside this class.
        /// </summary>
        private Fight_PayReason _PayReason;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"PayReason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Fight_PayReason PayReason
        {
            get { return _PayReason; }
            set { _PayReason = value; }
        }
        /// <summary>
        /// A 32-bit int, so amounts above 2,147,483,647 cannot be carried; a required zero still
        /// costs two bytes, 10 00.
        /// </summary>
        private int _NeedCash;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"NeedCash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NeedCash
        {
            get { return _NeedCash; }
            set { _NeedCash = value; }
        }
        /// <summary>
        /// Optional with DefaultValue(false), so protobuf-net skips it while false and only writes
        /// true, as 18 01. A missing field leaves the false initializer in place, so the receiver
        /// cannot tell an explicit false from an absent one.
        /// </summary>
        private bool _CanUnSell = default(bool);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"CanUnSell", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool CanUnSell
        {
            get { return _CanUnSell; }
            set { _CanUnSell = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reaches the wire as field 7 of FC_Fight_WaitOp, a length-prefixed block under tag 0x3A.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Fight_WaitOption_AnsForPKOp")]
    public class Fight_WaitOption_AnsForPKOp : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// No IsPacked flag, so each int gets its own tag instead of one packed block: the list [2,
        /// 3] encodes as 08 02 08 03, four bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _PKTarList = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name=@"PKTarList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> PKTarList
        {
            get { return _PKTarList; }
        }

        /// <summary>
        /// Field 2 in varint form under tag 0x10, written even when zero because it is required.
        /// </summary>
        private int _PKReason;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"PKReason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PKReason
        {
            get { return _PKReason; }
            set { _PKReason = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reaches the wire as field 8 of FC_Fight_WaitOp, under tag 0x42.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Fight_WaitOption_HandFCard")]
    public class Fight_WaitOption_HandFCard : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Unpacked repeated ints, each under tag 08; seats [0, 1] become 08 00 08 01, and
        /// duplicates are kept as sent since nothing here filters them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _HandedFCardSeatList = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"HandedFCardSeatList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> HandedFCardSeatList
        {
            get { return _HandedFCardSeatList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reaches the wire as field 9 of FC_Fight_WaitOp, under tag 0x4A.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Fight_WaitOption_RerollOp")]
    public class Fight_WaitOption_RerollOp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so LastPoint of 0 is still written, as 08 00, and the receiver always gets a
        /// value.
        /// </summary>
        private int _LastPoint;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"LastPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LastPoint
        {
            get { return _LastPoint; }
            set { _LastPoint = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Four optional nested option messages hang off this class, and nothing here stops more than
    /// one of them from being set at the same time or requires any of them to be set.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"FC_Fight_WaitOp")]
    public class FC_Fight_WaitOp : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Numbered 2 although declared first; on the wire it is identified only by its number,
        /// each seat under tag 0x10 because the list is unpacked.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _SeatIdList = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"SeatIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> SeatIdList
        {
            get { return _SeatIdList; }
        }

        /// <summary>
        /// Field 3, each name its own 0x1A record; this list and SeatIdList are separate fields and
        /// nothing here keeps their lengths equal.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _WaitOpNameList = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"WaitOpNameList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> WaitOpNameList
        {
            get { return _WaitOpNameList; }
        }

        /// <summary>
        /// Field 1 and required, so decoders expect it; as a string it goes under tag 0x0A with a
        /// length prefix.
        /// </summary>
        private string _WaitId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"WaitId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string WaitId
        {
            get { return _WaitId; }
            set { _WaitId = value; }
        }
        /// <summary>
        /// Required string at field 4, tag 0x22, kept separate from WaitOpNameList and not checked
        /// against it.
        /// </summary>
        private string _MainOpName;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"MainOpName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string MainOpName
        {
            get { return _MainOpName; }
            set { _MainOpName = value; }
        }
        /// <summary>
        /// A long, so values past the int limit fit: a value needing 35 bits, such as
        /// 20,000,000,000, takes five varint bytes after tag 0x28. The class only carries the
        /// number and applies no clock or unit to it.
        /// </summary>
        private long _ExpireTimestamp;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"ExpireTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ExpireTimestamp
        {
            get { return _ExpireTimestamp; }
            set { _ExpireTimestamp = value; }
        }
        /// <summary>
        /// Nested message with DefaultValue(null): protobuf-net writes nothing while it is null,
        /// and when set writes tag 0x32, then a byte length, then the nested bytes. An option not
        /// sent decodes as null, so readers must check for null before touching it.
        /// </summary>
        private Fight_WaitOption_SellAreasAndBuildingsOp _SellAreasAndBuildingsOpOption = null;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"SellAreasAndBuildingsOpOption", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Fight_WaitOption_SellAreasAndBuildingsOp SellAreasAndBuildingsOpOption
        {
            get { return _SellAreasAndBuildingsOpOption; }
            set { _SellAreasAndBuildingsOpOption = value; }
        }
        /// <summary>
        /// Same pattern as the option above, under tag 0x3A; null means the option was not sent.
        /// </summary>
        private Fight_WaitOption_AnsForPKOp _AnsForPKOpOption = null;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"AnsForPKOpOption", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Fight_WaitOption_AnsForPKOp AnsForPKOpOption
        {
            get { return _AnsForPKOpOption; }
            set { _AnsForPKOpOption = value; }
        }
        /// <summary>
        /// Same pattern under tag 0x42, holding only the seat list of Fight_WaitOption_HandFCard.
        /// </summary>
        private Fight_WaitOption_HandFCard _HandFCardOption = null;
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"HandFCardOption", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Fight_WaitOption_HandFCard HandFCardOption
        {
            get { return _HandFCardOption; }
            set { _HandFCardOption = value; }
        }
        /// <summary>
        /// Same pattern under tag 0x4A; when set, its required LastPoint always comes through.
        /// </summary>
        private Fight_WaitOption_RerollOp _RerollOpOption = null;
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"RerollOpOption", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Fight_WaitOption_RerollOp RerollOpOption
        {
            get { return _RerollOpOption; }
            set { _RerollOpOption = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Both fields are required, so a decoded instance carries an op name and a seat even when the
    /// seat is zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"FC_Fight_CancelWaitOp")]
    public class FC_Fight_CancelWaitOp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Length-delimited string at field 1, tag 0x0A.
        /// </summary>
        private string _OpName;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"OpName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string OpName
        {
            get { return _OpName; }
            set { _OpName = value; }
        }
        private int _SeatId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds only a repeated int field; a message with an empty list encodes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CF_Fight_Roll")]
    public class CF_Fight_Roll : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Unpacked, so each requested point costs a tag byte plus its varint: [6, 6] encodes as 08
        /// 06 08 06.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _ReqPointList = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"ReqPointList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> ReqPointList
        {
            get { return _ReqPointList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// SeatId comes first as a required field, so even a message with no points still carries the
    /// seat.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"FC_Fight_Roll")]
    public class FC_Fight_Roll : global::ProtoBuf.IExtensible
    {
        private int _SeatId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }

        /// <summary>
        /// Field 2, unpacked, each value under tag 0x10: [3, 5] encodes as 10 03 10 05, and list
        /// order is kept.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _RollPointList = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"RollPointList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> RollPointList
        {
            get { return _RollPointList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a required card id with a repeated list of KeyVal messages.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CF_Fight_HandActionCard")]
    public class CF_Fight_HandActionCard : global::ProtoBuf.IExtensible
    {
        private string _CardEntityId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"CardEntityId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CardEntityId
        {
            get { return _CardEntityId; }
            set { _CardEntityId = value; }
        }

        /// <summary>
        /// Despite the name this is a List, not a dictionary: each KeyVal is its own
        /// length-delimited record under tag 0x12 in list order, and nothing in this class checks
        /// entries against each other.
        /// </summary>
        private readonly global::System.Collections.Generic.List<KeyVal> _ArgDict = new global::System.Collections.Generic.List<KeyVal>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"ArgDict", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<KeyVal> ArgDict
        {
            get { return _ArgDict; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries CardEntityId and ArgDict at numbers 3 and 4, two higher than in
    /// CF_Fight_HandActionCard, since ErrCode and SeatId take 1 and 2; values must be copied by
    /// property, not by number.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"FC_Fight_UseTCard")]
    public class FC_Fight_UseTCard : global::ProtoBuf.IExtensible
    {
        private int _ErrCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        private int _SeatId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }
        private string _CardEntityId;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"CardEntityId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CardEntityId
        {
            get { return _CardEntityId; }
            set { _CardEntityId = value; }
        }

        /// <summary>
        /// Field 4, each KeyVal under tag 0x22 with its own length prefix.
        /// </summary>
        private readonly global::System.Collections.Generic.List<KeyVal> _ArgDict = new global::System.Collections.Generic.List<KeyVal>();
        [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"ArgDict", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<KeyVal> ArgDict
        {
            get { return _ArgDict; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Both fields are required strings at numbers 1 and 2, the same layout as
    /// FC_Fight_ChangeDirection.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CF_Fight_ChangeDirection")]
    public class CF_Fight_ChangeDirection : global::ProtoBuf.IExtensible
    {
        private string _AreaLoc;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"AreaLoc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AreaLoc
        {
            get { return _AreaLoc; }
            set { _AreaLoc = value; }
        }
        private string _ToAreaLoc;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"ToAreaLoc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ToAreaLoc
        {
            get { return _ToAreaLoc; }
            set { _ToAreaLoc = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same field numbers and types as CF_Fight_ChangeDirection, so bytes written from one decode
    /// cleanly into the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"FC_Fight_ChangeDirection")]
    public class FC_Fight_ChangeDirection : global::ProtoBuf.IExtensible
    {
        private string _AreaLoc;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"AreaLoc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AreaLoc
        {
            get { return _AreaLoc; }
            set { _AreaLoc = value; }
        }
        private string _ToAreaLoc;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"ToAreaLoc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ToAreaLoc
        {
            get { return _ToAreaLoc; }
            set { _ToAreaLoc = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two required ints followed by a repeated string list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"FC_Fight_TriggerSkill")]
    public class FC_Fight_TriggerSkill : global::ProtoBuf.IExtensible
    {
        private int _SeatId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }
        private int _SkillId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"SkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SkillId
        {
            get { return _SkillId; }
            set { _SkillId = value; }
        }

        /// <summary>
        /// Field 3, each string under its own 0x1A record; parameters keep their list order and are
        /// not parsed here.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _ParaList = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"ParaList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> ParaList
        {
            get { return _ParaList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Shares numbers 1 and 2 with FC_Fight_LoseBuff and adds an optional string at 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"FC_Fight_GainBuff")]
    public class FC_Fight_GainBuff : global::ProtoBuf.IExtensible
    {
        private int _SeatId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }
        private int _BuffId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"BuffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BuffId
        {
            get { return _BuffId; }
            set { _BuffId = value; }
        }
        /// <summary>
        /// Optional with a DefaultValue equal to its initializer, so a value equal to the
        /// initializer is skipped on write, and a missing field leaves the initializer in place
        /// rather than null.
        /// </summary>
        private string _ExtStr = "";
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"ExtStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ExtStr
        {
            get { return _ExtStr; }
            set { _ExtStr = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same two required fields and numbers as FC_Fight_GainBuff, without the optional string, so
    /// its bytes decode into FC_Fight_GainBuff with ExtStr left at its initializer.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"FC_Fight_LoseBuff")]
    public class FC_Fight_LoseBuff : global::ProtoBuf.IExtensible
    {
        private int _SeatId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }
        private int _BuffId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"BuffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BuffId
        {
            get { return _BuffId; }
            set { _BuffId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single required seat number, written even when zero, as 08 00.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CF_Fight_GetSeaterData")]
    public class CF_Fight_GetSeaterData : global::ProtoBuf.IExtensible
    {
        private int _SeatId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps one nested Fight_SeaterData message, written as a length-prefixed block under tag
    /// 0x0A.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"FC_Fight_GetSeaterData")]
    public class FC_Fight_GetSeaterData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No initializer, so a fresh instance holds null until a caller sets it or decoding fills
        /// it.
        /// </summary>
        private Fight_SeaterData _SeaterData;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"SeaterData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Fight_SeaterData SeaterData
        {
            get { return _SeaterData; }
            set { _SeaterData = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single required string, tag 0x0A, and nothing else.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CF_Fight_GetAreaInfo")]
    public class CF_Fight_GetAreaInfo : global::ProtoBuf.IExtensible
    {
        private string _AreaLoc;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"AreaLoc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AreaLoc
        {
            get { return _AreaLoc; }
            set { _AreaLoc = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Repeats the AreaLoc at field 1 and adds two required ints, so a zero price or building id is
    /// still written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"FC_Fight_GetAreaInfo")]
    public class FC_Fight_GetAreaInfo : global::ProtoBuf.IExtensible
    {
        private string _AreaLoc;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"AreaLoc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AreaLoc
        {
            get { return _AreaLoc; }
            set { _AreaLoc = value; }
        }
        /// <summary>
        /// Required varint at field 2, tag 0x10; a price of 300 needs two varint bytes, AC 02.
        /// </summary>
        private int _Price;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        /// <summary>
        /// Required varint at field 3, tag 0x18, written even when zero.
        /// </summary>
        private int _BuildingId;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"BuildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BuildingId
        {
            get { return _BuildingId; }
            set { _BuildingId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
