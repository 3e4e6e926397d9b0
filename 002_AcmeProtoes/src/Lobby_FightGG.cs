/*
 * Defines the SC_Lobby_FightGG contract and the Lobby_FightAwardDetail contract it nests.
 * SC_Lobby_FightGG carries seat and group ids, a Lobby_LobbyPattern, a turn count, lists of
 * Lobby_FightChaResult and Lobby_FightAwardDetail messages, a list of int ids and two optional
 * fields. Each Lobby_FightAwardDetail goes inside the outer message as a length-prefixed entry
 * under tag 7 and holds three float rates, integer counts and its own list of TC items. Required
 * fields are always written, while the optional ones are dropped when they equal their declared
 * default.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace Acme.Protoes
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"Lobby_FightAwardDetail")]
    public partial class Lobby_FightAwardDetail : global::ProtoBuf.IExtensible
    {
        public Lobby_FightAwardDetail() { }

        private int _SeatId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }
        private float _CoinAddiRate;
        /// <summary>
        /// FixedSize on a float gives wire type 5, so tag 2 has key byte 0x15 followed by the four
        /// little-endian bytes of the float, whatever its value.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"CoinAddiRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float CoinAddiRate
        {
            get { return _CoinAddiRate; }
            set { _CoinAddiRate = value; }
        }
        private float _ExpAddiRate;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"ExpAddiRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float ExpAddiRate
        {
            get { return _ExpAddiRate; }
            set { _ExpAddiRate = value; }
        }
        /// <summary>
        /// The list is readonly with only a getter, so protobuf-net fills it in place on
        /// deserialization by appending each element; a repeated field has no required flag and
        /// writes nothing when the list is empty.
        /// </summary>
        private readonly List<TC> _AwardItems = new List<TC>();
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"AwardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TC> AwardItems
        {
            get { return _AwardItems; }
        }

        /// <summary>
        /// Tags jump from 4 to 6, and no member here uses tag 5, so a field 5 read from the wire
        /// lands in extensionObject instead of a property.
        /// </summary>
        private int _BreakOppTimes;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"BreakOppTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BreakOppTimes
        {
            get { return _BreakOppTimes; }
            set { _BreakOppTimes = value; }
        }
        private int _Score;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"Score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Score
        {
            get { return _Score; }
            set { _Score = value; }
        }
        private float _AccPointAddiRate;
        /// <summary>
        /// Tag 8 with a FixedSize float gives key byte 0x45, which is (8 &lt;&lt; 3) | 5.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = @"AccPointAddiRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float AccPointAddiRate
        {
            get { return _AccPointAddiRate; }
            set { _AccPointAddiRate = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SC_Lobby_FightGG")]
    public partial class SC_Lobby_FightGG : global::ProtoBuf.IExtensible
    {
        public SC_Lobby_FightGG() { }

        private int _SeatId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }
        private int _GroupId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"GroupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GroupId
        {
            get { return _GroupId; }
            set { _GroupId = value; }
        }
        private int _WinGroupId;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"WinGroupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WinGroupId
        {
            get { return _WinGroupId; }
            set { _WinGroupId = value; }
        }
        private Lobby_LobbyPattern _Pattern;
        /// <summary>
        /// Pattern is sent as a varint under tag 4 through TwosComplement; because it is required,
        /// it is written even when it holds its type's default.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"Pattern", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Lobby_LobbyPattern Pattern
        {
            get { return _Pattern; }
            set { _Pattern = value; }
        }
        private int _GGTurnCnt;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"GGTurnCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GGTurnCnt
        {
            get { return _GGTurnCnt; }
            set { _GGTurnCnt = value; }
        }
        /// <summary>
        /// Each Lobby_FightChaResult is written as its own length-prefixed entry with key byte 0x32
        /// (tag 6, wire type 2), so two results mean the key appears twice.
        /// </summary>
        private readonly List<Lobby_FightChaResult> _ChaResultList = new List<Lobby_FightChaResult>();
        [global::ProtoBuf.ProtoMemberAttribute(6, Name = @"ChaResultList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Lobby_FightChaResult> ChaResultList
        {
            get { return _ChaResultList; }
        }

        /// <summary>
        /// Uses the same repeated layout under tag 7 (key byte 0x3A), with each entry carrying the
        /// Lobby_FightAwardDetail fields above.
        /// </summary>
        private readonly List<Lobby_FightAwardDetail> _AwardDetailList = new List<Lobby_FightAwardDetail>();
        [global::ProtoBuf.ProtoMemberAttribute(7, Name = @"AwardDetailList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Lobby_FightAwardDetail> AwardDetailList
        {
            get { return _AwardDetailList; }
        }

        /// <summary>
        /// Optional with a DefaultValue of 0, so StarNum 0 is left off the wire and reads back as 0
        /// from this initializer, while StarNum 3 is written as 40 03.
        /// </summary>
        private int _StarNum = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"StarNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int StarNum
        {
            get { return _StarNum; }
            set { _StarNum = value; }
        }
        /// <summary>
        /// Not marked packed, so each id is written as its own key 0x48 plus a varint; ids 2 and 5
        /// encode as 48 02 48 05.
        /// </summary>
        private readonly List<int> _UnlockedChaList = new List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(9, Name = @"UnlockedChaList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> UnlockedChaList
        {
            get { return _UnlockedChaList; }
        }
        /// <summary>
        /// The initializer matches the DefaultValue, so an OutToken left at it is not written, and
        /// a message without tag 10 reads back with the initializer.
        /// </summary>
        private string _OutToken = "";
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = @"OutToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string OutToken
        {
            get { return _OutToken; }
            set { _OutToken = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
