/*
 * Defines an SC_ contract holding a required ErrCode and an optional SeatId; ProtoContract and
 * ProtoMember are the same attributes as the longer names used in the other classes.
 */
using System;
using ProtoBuf;

namespace Acme.Protoes
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SC_Lobby_Handdown")]
    public partial class SC_Lobby_Handdown : global::ProtoBuf.IExtensible
    {
        public SC_Lobby_Handdown() {}

        private int _ErrCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        /// <summary>
        /// Optional with DefaultValue 0, so SeatId 0 is not written and reads back as 0, while
        /// SeatId 6 is written as 10 06.
        /// </summary>
        private int _SeatId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
