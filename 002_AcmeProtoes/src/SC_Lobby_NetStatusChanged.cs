/*
 * Defines an SC_ contract that pairs a SeatId with an int NetStatus, both required varints written
 * even when 0.
 */
using System;
using ProtoBuf;

namespace Acme.Protoes
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SC_Lobby_NetStatusChanged")]
    public partial class SC_Lobby_NetStatusChanged : global::ProtoBuf.IExtensible
    {
        public SC_Lobby_NetStatusChanged() {}

        private int _SeatId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }
        private int _NetStatus;
        /// <summary>
        /// NetStatus is a plain int, so any value passes through unchanged; SeatId 1 with NetStatus
        /// 2 encodes as 08 01 10 02.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"NetStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NetStatus
        {
            get { return _NetStatus; }
            set { _NetStatus = value; }
        }
        /// <summary>
        /// Holds tags this contract does not declare and keeps them for re-serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
