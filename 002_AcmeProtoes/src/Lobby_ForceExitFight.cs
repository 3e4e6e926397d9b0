/*
 * Defines a CS_ contract holding a single IsSurrender flag and an SC_ contract that returns
 * ErrCode with the same flag at tag 2. Both flags are required, so false is sent explicitly rather
 * than omitted.
 */
using System;
using ProtoBuf;

namespace Acme.Protoes
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CS_Lobby_ForceExitFight")]
    public partial class CS_Lobby_ForceExitFight : global::ProtoBuf.IExtensible
    {
        public CS_Lobby_ForceExitFight() { }

        private bool _IsSurrender;
        /// <summary>
        /// A bool goes out as a varint 0 or 1, so IsSurrender true encodes as 08 01 and false as 08
        /// 00.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"IsSurrender", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsSurrender
        {
            get { return _IsSurrender; }
            set { _IsSurrender = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SC_Lobby_ForceExitFight")]
    public partial class SC_Lobby_ForceExitFight : global::ProtoBuf.IExtensible
    {
        public SC_Lobby_ForceExitFight() { }
        private int _ErrCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        private bool _IsSurrender;
        /// <summary>
        /// Here the flag sits at tag 2, so true encodes as 10 01 after the ErrCode field.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"IsSurrender", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsSurrender
        {
            get { return _IsSurrender; }
            set { _IsSurrender = value; }
        }
        /// <summary>
        /// Stores tags this contract does not declare so they are written again when the message is
        /// re-serialized.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
