/*
 * Defines a CS_ contract carrying only a SeatId and an SC_ contract that returns ErrCode followed
 * by SeatId. Both fields are required varints, so every declared field is always on the wire.
 */
using System;
using ProtoBuf;

namespace Acme.Protoes
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CS_Lobby_ClearSeat")]
    public partial class CS_Lobby_ClearSeat : global::ProtoBuf.IExtensible
    {
        public CS_Lobby_ClearSeat() { }

        private int _SeatId;
        /// <summary>
        /// SeatId 3 serializes as 08 03, and SeatId 0 as 08 00, since required fields skip the
        /// default-value check.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SC_Lobby_ClearSeat")]
    public partial class SC_Lobby_ClearSeat : global::ProtoBuf.IExtensible
    {
        public SC_Lobby_ClearSeat() { }
        private int _ErrCode;
        /// <summary>
        /// ErrCode at tag 1 and SeatId at tag 2 give an encoding such as 08 00 10 03 for ErrCode 0
        /// and SeatId 3.
        /// </summary>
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
        /// <summary>
        /// Keeps unrecognized tags from incoming data so they survive a read and re-write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
