/*
 * Declares a protobuf-net message that pairs a seat number with an integer count. Both are
 * required and written as plain varints at tags 1 and 2.
 */
using System;

namespace Acme.Protoes
{
    [global::ProtoBuf.ProtoContract(Name = @"FC_Fight_DrinkBlood")]
    [global::System.Serializable]
    public partial class FC_Fight_DrinkBlood : global::ProtoBuf.IExtensible
    {
        private int _SeatId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }

        private int _DrinkBloodCnt;
        /// <summary>
        /// Required, so a count of 0 is still written rather than left implicit. No range check is
        /// made on set.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"DrinkBloodCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DrinkBloodCnt
        {
            get { return _DrinkBloodCnt; }
            set { _DrinkBloodCnt = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
