/*
 * Defines an empty CS_ contract and an SC_ contract that returns ErrCode plus an optional
 * PlayerStatus enum value at tag 2.
 */
using System;
using ProtoBuf;

namespace Acme.Protoes
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CS_Lobby_GetSeaterStatus")]
    public partial class CS_Lobby_GetSeaterStatus : global::ProtoBuf.IExtensible
    {
        public CS_Lobby_GetSeaterStatus() { }

        /// <summary>
        /// This contract has no fields, so its serialized form holds only whatever undeclared tags
        /// are kept here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SC_Lobby_GetSeaterStatus")]
    public partial class SC_Lobby_GetSeaterStatus : global::ProtoBuf.IExtensible
    {
        public SC_Lobby_GetSeaterStatus() {}

        private int _ErrCode;
        /// <summary>
        /// Required, so ErrCode is written on every serialization.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        /// <summary>
        /// Offline is both the initializer and the DefaultValue, so an Offline status is left off
        /// the wire and a message missing tag 2 reads back as Offline; any other value is written
        /// as a varint under key byte 0x10.
        /// </summary>
        private PlayerStatus _SeaterStatus = PlayerStatus.Offline;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"SeaterStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PlayerStatus.Offline)]
        public PlayerStatus SeaterStatus
        {
            get { return _SeaterStatus; }
            set { _SeaterStatus = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
