/*
 * Defines a CS_ contract that declares no fields and an SC_ contract that returns ErrCode plus an
 * optional nested Lobby_DeskData.
 */
using System;
using ProtoBuf;

namespace Acme.Protoes
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CS_Lobby_GetDeskData")]
    public partial class CS_Lobby_GetDeskData : global::ProtoBuf.IExtensible
    {
        public CS_Lobby_GetDeskData() { }

        /// <summary>
        /// With no declared fields, anything this message receives is kept only here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SC_Lobby_GetDeskData")]
    public partial class SC_Lobby_GetDeskData : global::ProtoBuf.IExtensible
    {
        public SC_Lobby_GetDeskData() { }

        /// <summary>
        /// ErrCode is required and always written, even as 0.
        /// </summary>
        private int _ErrCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        /// <summary>
        /// Optional with a null default, so a null DeskData is not written, and a message lacking
        /// tag 2 leaves the property null, which means readers must check it before use.
        /// </summary>
        private Lobby_DeskData _DeskData = default(Lobby_DeskData);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"DeskData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Lobby_DeskData DeskData
        {
            get { return _DeskData; }
            set { _DeskData = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
