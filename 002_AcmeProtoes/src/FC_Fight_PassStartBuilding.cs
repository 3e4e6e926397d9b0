/*
 * Declares a protobuf-net message with a seat number, a cash count, a repeated list of
 * Fight_CardData entries and an added-hp value at tags 1 to 4. The three ints are required and
 * always written. The list writes one entry per element it holds, and because it is getter-only it
 * is filled in place.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{

    [global::ProtoBuf.ProtoContract(Name = @"FC_Fight_PassStartBuilding")]
    [global::System.Serializable]
    public partial class FC_Fight_PassStartBuilding : global::ProtoBuf.IExtensible
    {

        private int _SeatId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }

        private int _CashCnt;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"CashCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CashCnt
        {
            get { return _CashCnt; }
            set { _CashCnt = value; }
        }
        /// <summary>
        /// Its place between tags 2 and 4 in the class does not matter. Protobuf-net writes fields
        /// by tag number, and protobuf readers accept fields in any order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Fight_CardData> _CardDataList = new global::System.Collections.Generic.List<Fight_CardData>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"CardDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Fight_CardData> CardDataList
        {
            get { return _CardDataList; }
        }

        private int _AddedHp;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"AddedHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AddedHp
        {
            get { return _AddedHp; }
            set { _AddedHp = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
