/*
 * Declares four protobuf-net messages for the EnterBar, ExitBar and AnsForBarContinue exchanges.
 * FC_Fight_EnterBar names a seat, and FC_Fight_ExitBar has no declared fields.
 * CF_Fight_AnsForBarContinue carries only the continue flag at tag 1, while
 * FC_Fight_AnsForBarContinue adds the seat number at tag 1 and moves the flag to tag 2. Each is an
 * independent contract, so both sides must pick the right type from context, because no type name
 * travels with the bytes.
 */
using System;

namespace Acme.Protoes
{
    [global::ProtoBuf.ProtoContract(Name = @"FC_Fight_EnterBar")]
    [global::System.Serializable]
    public partial class FC_Fight_EnterBar : global::ProtoBuf.IExtensible
    {
        private int _SeatId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::ProtoBuf.ProtoContract(Name = @"FC_Fight_ExitBar")]
    [global::System.Serializable]
    public partial class FC_Fight_ExitBar : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// With no declared members, a serialized instance holds nothing except the unknown fields
        /// this store kept from an earlier read.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::ProtoBuf.ProtoContract(Name = @"CF_Fight_AnsForBarContinue")]
    [global::System.Serializable]
    public partial class CF_Fight_AnsForBarContinue : global::ProtoBuf.IExtensible
    {
        private bool _IsContinue;
        /// <summary>
        /// Required, so false is written explicitly at tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"IsContinue", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsContinue
        {
            get { return _IsContinue; }
            set { _IsContinue = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::ProtoBuf.ProtoContract(Name = @"FC_Fight_AnsForBarContinue")]
    [global::System.Serializable]
    public partial class FC_Fight_AnsForBarContinue : global::ProtoBuf.IExtensible
    {
        private int _SeatId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }

        private bool _IsContinue;
        /// <summary>
        /// This is tag 2 here but tag 1 in the CF_ form. Reading CF_ bytes as this type would put
        /// the flag's 0 or 1 into SeatId and leave IsContinue false.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"IsContinue", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsContinue
        {
            get { return _IsContinue; }
            set { _IsContinue = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
