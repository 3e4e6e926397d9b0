/*
 * Declares a request with no declared fields and a reply holding a seat number and a repeated
 * string list. The list has no setter. Callers add to the instance created with the object, and
 * protobuf-net fills that same instance when reading.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
    [global::ProtoBuf.ProtoContract(Name = @"CF_Fight_GetPKCandiCardList")]
    [global::System.Serializable]
    public partial class CF_Fight_GetPKCandiCardList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A serialized request carries no bytes of its own, only whatever unknown fields this
        /// store holds.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::ProtoBuf.ProtoContract(Name = @"FC_Fight_GetPKCandiCardList")]
    [global::System.Serializable]
    public partial class FC_Fight_GetPKCandiCardList : global::ProtoBuf.IExtensible
    {

        private int _SeatId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }

        /// <summary>
        /// Readonly and initialised here, so it is never null. An empty list writes nothing, and
        /// decoding into an existing message appends to the list rather than replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _FCardList = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"FCardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> FCardList
        {
            get { return _FCardList; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
