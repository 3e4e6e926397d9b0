/*
 * Defines the CS_Lobby_SendDeskShortMsg contract carrying a Msg string and the
 * SC_Lobby_RcvDeskShortMsg contract carrying a SeatId with a Msg. Their contract names differ in
 * Send and Rcv, and Msg sits at tag 1 in the first but at tag 2 in the second.
 */
using System;
using ProtoBuf;

namespace Acme.Protoes
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CS_Lobby_SendDeskShortMsg")]
    public partial class CS_Lobby_SendDeskShortMsg : global::ProtoBuf.IExtensible
    {
        public CS_Lobby_SendDeskShortMsg() { }

        private string _Msg;
        /// <summary>
        /// Strings are written as length-prefixed UTF-8 under key byte 0x0A; _Msg starts null until
        /// it is set.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Msg
        {
            get { return _Msg; }
            set { _Msg = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SC_Lobby_RcvDeskShortMsg")]
    public partial class SC_Lobby_RcvDeskShortMsg : global::ProtoBuf.IExtensible
    {
        public SC_Lobby_RcvDeskShortMsg() { }

        private int _SeatId;
        /// <summary>
        /// SeatId comes first at tag 1, so SeatId 4 begins the message with 08 04.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }
        private string _Msg;
        /// <summary>
        /// Tag 2 with wire type 2 gives key byte 0x12, written after the SeatId varint.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"Msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Msg
        {
            get { return _Msg; }
            set { _Msg = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
