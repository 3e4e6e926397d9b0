/*
 * Declares a protobuf-net message that pairs a seat number with an integer crit percentage. Both
 * are required and written as plain varints at tags 1 and 2.
 */
using System;

namespace Acme.Protoes
{
    [global::ProtoBuf.ProtoContract(Name = @"FC_Fight_CritAtt")]
    [global::System.Serializable]
    public partial class FC_Fight_CritAtt : global::ProtoBuf.IExtensible
    {

        private int _SeatId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }

        private int _CritPercentage;
        /// <summary>
        /// Nothing here bounds the value to 0–100. Any int round-trips, and a negative one costs
        /// ten bytes as a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"CritPercentage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CritPercentage
        {
            get { return _CritPercentage; }
            set { _CritPercentage = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
