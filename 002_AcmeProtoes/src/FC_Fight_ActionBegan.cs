/*
 * Declares a protobuf-net message that holds one seat number at tag 1. It also has a store for
 * wire fields that the contract does not name.
 */
using System;

namespace Acme.Protoes
{
    [global::ProtoBuf.ProtoContract(Name = @"FC_Fight_ActionBegan")]
    [global::System.Serializable]
    public partial class FC_Fight_ActionBegan : global::ProtoBuf.IExtensible
    {
        private int _SeatId;
        /// <summary>
        /// The member is required, so the value is written even when it is 0. TwosComplement
        /// encodes it as a plain varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
