/*
 * Declares a protobuf-net message with a required seat number and a card entity id string at tags
 * 1 and 2, plus a repeated KeyVal list at tag 3. Its layout matches FC_Fight_HandFCard without the
 * error code, with every tag one lower.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{

    [global::ProtoBuf.ProtoContract(Name = @"FC_Fight_UseFCard")]
    [global::System.Serializable]
    public partial class FC_Fight_UseFCard : global::ProtoBuf.IExtensible
    {

        private int _SeatId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }

        private string _CardEntityId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"CardEntityId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CardEntityId
        {
            get { return _CardEntityId; }
            set { _CardEntityId = value; }
        }
        /// <summary>
        /// Created with the message and never replaced, so it is empty rather than null when
        /// nothing was sent. Reading into a reused instance adds to its existing entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<KeyVal> _ArgDict = new global::System.Collections.Generic.List<KeyVal>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"ArgDict", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<KeyVal> ArgDict
        {
            get { return _ArgDict; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
