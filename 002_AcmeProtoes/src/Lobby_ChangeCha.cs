/*
 * Pairs a one-field CS_ contract carrying ChaId with an SC_ contract that returns ErrCode, SeatId
 * and a nested Character_ChaInfo message; every field is required, and the integers travel as
 * varints.
 */
using System;
using ProtoBuf;

namespace Acme.Protoes
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CS_Lobby_ChangeCha")]
    public partial class CS_Lobby_ChangeCha : global::ProtoBuf.IExtensible
    {
        public CS_Lobby_ChangeCha() { }

        private int _ChaId;
        /// <summary>
        /// ChaId is the only declared field, so a ChaId of 7 serializes to just the two bytes 08
        /// 07.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ChaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ChaId
        {
            get { return _ChaId; }
            set { _ChaId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SC_Lobby_ChangeCha")]
    public partial class SC_Lobby_ChangeCha : global::ProtoBuf.IExtensible
    {
        public SC_Lobby_ChangeCha() { }
        /// <summary>
        /// ErrCode is at tag 1 and is always written, even when 0, because it is required.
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
        private Character_ChaInfo _ChaInfo;
        /// <summary>
        /// Default format writes the nested message length-prefixed under key byte 0x1A (tag 3,
        /// wire type 2); _ChaInfo starts null, and nothing in this class creates it.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"ChaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Character_ChaInfo ChaInfo
        {
            get { return _ChaInfo; }
            set { _ChaInfo = value; }
        }
        /// <summary>
        /// Unknown tags read into this message are kept here and emitted again when it is
        /// serialized.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
