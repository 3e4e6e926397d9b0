/*
 * Declares three protobuf-net messages. FC_Fight_TransToLoc carries a seat number and two strings,
 * a location and a tag, at tags 1 to 3. CF_Fight_AnsForTransPos and FC_Fight_AnsForTransPos have
 * identical layouts, a flag followed by a from seat and a to seat, so a payload of either decodes
 * field for field as the other. Every member is required, so false and zero are written
 * explicitly.
 */
using System;

namespace Acme.Protoes
{
    [global::ProtoBuf.ProtoContract(Name = @"FC_Fight_TransToLoc")]
    [global::System.Serializable]
    public partial class FC_Fight_TransToLoc : global::ProtoBuf.IExtensible
    {
        private int _SeatId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }

        private string _Loc;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"Loc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Loc
        {
            get { return _Loc; }
            set { _Loc = value; }
        }

        private string _Tag;
        /// <summary>
        /// Any string value is carried unchanged, and nothing here checks it against a set of
        /// allowed values.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"Tag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::ProtoBuf.ProtoContract(Name = @"CF_Fight_AnsForTransPos")]
    [global::System.Serializable]
    public partial class CF_Fight_AnsForTransPos : global::ProtoBuf.IExtensible
    {
        private bool _IsTransPosOrNot;
        /// <summary>
        /// Required, so a false answer is still written out at tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"IsTransPosOrNot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsTransPosOrNot
        {
            get { return _IsTransPosOrNot; }
            set { _IsTransPosOrNot = value; }
        }

        private int _FromSeatId;
        /// <summary>
        /// The from and to seats are independent ints, and nothing here prevents them from being
        /// equal.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"FromSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FromSeatId
        {
            get { return _FromSeatId; }
            set { _FromSeatId = value; }
        }

        private int _ToSeatId;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"ToSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ToSeatId
        {
            get { return _ToSeatId; }
            set { _ToSeatId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::ProtoBuf.ProtoContract(Name = @"FC_Fight_AnsForTransPos")]
    [global::System.Serializable]
    public partial class FC_Fight_AnsForTransPos : global::ProtoBuf.IExtensible
    {
        private bool _IsTransPosOrNot;
        /// <summary>
        /// Same tag, name and format as in CF_Fight_AnsForTransPos. Keeping the two in step is what
        /// lets either payload be read as the other.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"IsTransPosOrNot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsTransPosOrNot
        {
            get { return _IsTransPosOrNot; }
            set { _IsTransPosOrNot = value; }
        }

        /// <summary>
        /// Tag 2, as in the CF_ form. Renumbering it in only one of the two classes would stop the
        /// payloads from matching.
        /// </summary>
        private int _FromSeatId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"FromSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FromSeatId
        {
            get { return _FromSeatId; }
            set { _FromSeatId = value; }
        }

        private int _ToSeatId;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"ToSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ToSeatId
        {
            get { return _ToSeatId; }
            set { _ToSeatId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Each message type keeps its own store, so unknown fields read into one instance stay
        /// with that instance.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
