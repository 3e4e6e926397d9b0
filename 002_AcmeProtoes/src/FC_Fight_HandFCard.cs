/*
 * Declares the CF_ and FC_ forms of the HandFCard message. The CF_ form sends a card entity id
 * string at tag 1 and a repeated KeyVal list at tag 2. The FC_ form puts an error code and a seat
 * number in front, which moves the card id to tag 3 and the list to tag 4. Both lists are created
 * with the object and exposed without setters, so entries are added in place, and a read appends
 * to what is already there.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
    [global::ProtoBuf.ProtoContract(Name = @"CF_Fight_HandFCard")]
    [global::System.Serializable]
    public partial class CF_Fight_HandFCard : global::ProtoBuf.IExtensible
    {
        private string _CardEntityId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"CardEntityId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CardEntityId
        {
            get { return _CardEntityId; }
            set { _CardEntityId = value; }
        }
        /// <summary>
        /// Each entry is written with tag 2 in list order, and an empty list adds no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<KeyVal> _ArgDict = new global::System.Collections.Generic.List<KeyVal>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"ArgDict", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<KeyVal> ArgDict
        {
            get { return _ArgDict; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::ProtoBuf.ProtoContract(Name = @"FC_Fight_HandFCard")]
    [global::System.Serializable]
    public partial class FC_Fight_HandFCard : global::ProtoBuf.IExtensible
    {
        private int _ErrCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }


        private int _SeatId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }

        private string _CardEid;
        /// <summary>
        /// Named CardEid here and CardEntityId in the CF_ form. Only the tag reaches the wire, so
        /// the name difference has no effect on encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"CardEid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CardEid
        {
            get { return _CardEid; }
            set { _CardEid = value; }
        }
        private readonly global::System.Collections.Generic.List<KeyVal> _ArgDict = new global::System.Collections.Generic.List<KeyVal>();
        /// <summary>
        /// Tag 4 in this form, compared with tag 2 in CF_Fight_HandFCard.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"ArgDict", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<KeyVal> ArgDict
        {
            get { return _ArgDict; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
