/*
 * Declares a protobuf-net message that carries one required integer turn value at tag 1, plus an
 * extension store for fields outside the contract.
 */
using System;

namespace Acme.Protoes
{
    [global::ProtoBuf.ProtoContract(Name = @"FC_Fight_PKTurnChanged")]
    [global::System.Serializable]
    public partial class FC_Fight_PKTurnChanged : global::ProtoBuf.IExtensible
    {
        private int _CurPKTurn;
        /// <summary>
        /// Written even when 0, since the member is required. It is encoded as a plain varint.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"CurPKTurn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurPKTurn
        {
            get { return _CurPKTurn; }
            set { _CurPKTurn = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
