/*
 * Has the same field layout as the ChangeCha pair: a CS_ contract with ChaId at tag 1, and an SC_
 * contract with ErrCode, SeatId and a nested Character_ChaInfo at tags 1 to 3. Only the contract
 * names differ, and because protobuf puts tags, not names, on the wire, the bytes alone cannot
 * tell the two pairs apart.
 */
using System;
using ProtoBuf;

namespace Acme.Protoes
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CS_Lobby_ChangeChaAndDecTicket")]
    public partial class CS_Lobby_ChangeChaAndDecTicket : global::ProtoBuf.IExtensible
    {
        public CS_Lobby_ChangeChaAndDecTicket() { }

        private int _ChaId;
        /// <summary>
        /// Required, so ChaId 0 is still sent as 08 00 rather than omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ChaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ChaId
        {
            get { return _ChaId; }
            set { _ChaId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SC_Lobby_ChangeChaAndDecTicket")]
    public partial class SC_Lobby_ChangeChaAndDecTicket : global::ProtoBuf.IExtensible
    {
        public SC_Lobby_ChangeChaAndDecTicket() { }
        private int _ErrCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        private int _SeatId;
        /// <summary>
        /// SeatId uses tag 2 here because ErrCode holds tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
            get { return _SeatId; }
            set { _SeatId = value; }
        }
        private Character_ChaInfo _ChaInfo;
        /// <summary>
        /// The fields inside ChaInfo come from the Character_ChaInfo contract and are nested within
        /// this message's length prefix.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"ChaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Character_ChaInfo ChaInfo
        {
            get { return _ChaInfo; }
            set { _ChaInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
