/*
 * Declares a protobuf-net message that reports two seat numbers, an integer fee and a location
 * string at tags 1 to 4. All four are required, so zero values are written rather than left out.
 */
using System;

namespace Acme.Protoes
{
    [global::ProtoBuf.ProtoContract(Name = @"FC_Fight_PKResult")]
    [global::System.Serializable]
    public partial class FC_Fight_PKResult : global::ProtoBuf.IExtensible
    {
        private int _WinnerSeatId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"WinnerSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WinnerSeatId
        {
            get { return _WinnerSeatId; }
            set { _WinnerSeatId = value; }
        }

        private int _LooserSeatId;
        /// <summary>
        /// Renaming this property leaves the encoding untouched, since only tag 2 reaches the wire.
        /// Changing the number would break readers that use the old one.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"LooserSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LooserSeatId
        {
            get { return _LooserSeatId; }
            set { _LooserSeatId = value; }
        }

        private int _MedicalFee;
        /// <summary>
        /// Any int is accepted, and a negative fee would be written as a ten-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"MedicalFee", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MedicalFee
        {
            get { return _MedicalFee; }
            set { _MedicalFee = value; }
        }

        private string _GrabAreaLoc;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"GrabAreaLoc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GrabAreaLoc
        {
            get { return _GrabAreaLoc; }
            set { _GrabAreaLoc = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
