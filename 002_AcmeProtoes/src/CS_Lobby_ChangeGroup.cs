/*
 * Declares a protobuf-net contract with no fields of its own, so with no extension data it
 * serializes to zero bytes, and any fields it receives are held in extensionObject and written
 * back out.
 */
using System;
using ProtoBuf;

namespace Acme.Protoes
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CS_Lobby_ChangeGroup")]
    public partial class CS_Lobby_ChangeGroup : global::ProtoBuf.IExtensible
    {
        public CS_Lobby_ChangeGroup() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
