/*
 * Declares a protobuf-net message shaped like FC_Fight_ActionBegan: one required seat number at
 * tag 1 plus an extension store.
 */
using System;

namespace Acme.Protoes
{
    [global::ProtoBuf.ProtoContract(Name = @"FC_Fight_ActionEnded")]
    [global::System.Serializable]
    public partial class FC_Fight_ActionEnded : global::ProtoBuf.IExtensible
    {

        private int _SeatId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }

        /// <summary>
        /// Fields read from the wire with tags this contract does not declare are kept here and
        /// written back on serialization instead of being dropped.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
