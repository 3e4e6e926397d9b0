/*
 * Defines a CS_ contract carrying a ChaId and a nested Lobby_SearchDesksOption, and an SC_
 * contract whose only field is ErrCode.
 */
using System;
using ProtoBuf;

namespace Acme.Protoes
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CS_Lobby_QuickEnterDesk")]
    public partial class CS_Lobby_QuickEnterDesk : global::ProtoBuf.IExtensible
    {
        public CS_Lobby_QuickEnterDesk() {}

        private int _ChaId;
        /// <summary>
        /// ChaId is a required varint at tag 1, so ChaId 10 encodes as 08 0A.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ChaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ChaId
        {
            get { return _ChaId; }
            set { _ChaId = value; }
        }
        private Lobby_SearchDesksOption _Option;
        /// <summary>
        /// Option is a required nested message written length-prefixed under key byte 0x12 (tag 2,
        /// wire type 2); _Option starts null until it is assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"Option", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Lobby_SearchDesksOption Option
        {
            get { return _Option; }
            set { _Option = value; }
        }
        /// <summary>
        /// Keeps undeclared tags so they survive a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SC_Lobby_QuickEnterDesk")]
    public partial class SC_Lobby_QuickEnterDesk : global::ProtoBuf.IExtensible
    {
        public SC_Lobby_QuickEnterDesk() {}

        private int _ErrCode;
        /// <summary>
        /// ErrCode 0 encodes as 08 00 because required fields are always written.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
