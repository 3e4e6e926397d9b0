/*
 * Declares a protobuf-net message with a required seat number and two optional flags. The flags
 * are left out of the output while false and stay false when absent on read, so only a true flag
 * costs bytes.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Acme.Protoes
{
    [global::ProtoBuf.ProtoContract(Name = @"FC_Fight_Broken")]
    [global::System.Serializable]
    public partial class FC_Fight_Broken : global::ProtoBuf.IExtensible
    {
        private int _SeatId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }

        private bool _IsTrueBroken = false;
        /// <summary>
        /// IsRequired false, DefaultValue(false) and the matching field initializer keep the
        /// write-side and read-side defaults the same. Changing one without the others could make
        /// an absent field decode as a value other than the one sent.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"IsTrueBroken", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(false)]
        public bool IsTrueBroken
        {
            get { return _IsTrueBroken; }
            set { _IsTrueBroken = value; }
        }

        private bool _IsSurrender = false;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"IsSurrender", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(false)]
        public bool IsSurrender
        {
            get { return _IsSurrender; }
            set { _IsSurrender = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
