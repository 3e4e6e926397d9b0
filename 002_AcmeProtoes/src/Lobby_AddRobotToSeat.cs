/*
 * Defines two protobuf-net contracts that share SeatId, ChaId and AILevel fields, with the SC_
 * variant putting ErrCode at tag 1 and moving the other three up by one. Every field is marked
 * required, so it is written even when it holds its default, and every value goes out as a plain
 * varint.
 */
using System;
using ProtoBuf;

namespace Acme.Protoes
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CS_Lobby_AddRobotToSeat")]
    public partial class CS_Lobby_AddRobotToSeat : global::ProtoBuf.IExtensible
    {
        public CS_Lobby_AddRobotToSeat() { }

        private int _SeatId;
        /// <summary>
        /// Tag 1 with the varint wire type gives the key byte 0x08, so SeatId 5 encodes as 08 05; a
        /// negative SeatId takes ten bytes under TwosComplement.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }
        private int _ChaId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"ChaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ChaId
        {
            get { return _ChaId; }
            set { _ChaId = value; }
        }
        private AILevel _AILevel;
        /// <summary>
        /// AILevel is a varint under tag 3 here but under tag 4 in the SC_ class, so the same value
        /// sits at different tags in the two messages and an edit to one layout does not carry over
        /// to the other.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"AILevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public AILevel AILevel
        {
            get { return _AILevel; }
            set { _AILevel = value; }
        }
        /// <summary>
        /// Holds any tags the contract does not declare, so fields from a peer with a wider layout
        /// survive a read and re-write; GetExtensionObject creates it only when createIfMissing is
        /// true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SC_Lobby_AddRobotToSeat")]
    public partial class SC_Lobby_AddRobotToSeat : global::ProtoBuf.IExtensible
    {
        public SC_Lobby_AddRobotToSeat() { }
        /// <summary>
        /// ErrCode takes tag 1, so SeatId is tag 2 (key byte 0x10) in this class rather than tag 1
        /// as in the CS_ class.
        /// </summary>
        private int _ErrCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        private int _SeatId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }
        private int _ChaId;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"ChaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ChaId
        {
            get { return _ChaId; }
            set { _ChaId = value; }
        }
        private AILevel _AILevel;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"AILevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public AILevel AILevel
        {
            get { return _AILevel; }
            set { _AILevel = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
