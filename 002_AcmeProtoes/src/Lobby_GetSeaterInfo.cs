/*
 * Defines a CS_ contract carrying one SeatId and an SC_ contract that returns ErrCode and an
 * optional nested Lobby_SeaterInfo, so the SC_ message may arrive without its Seater.
 */
using System;
using ProtoBuf;

namespace Acme.Protoes
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CS_Lobby_GetSeaterInfo")]
    public partial class CS_Lobby_GetSeaterInfo : global::ProtoBuf.IExtensible
    {
        public CS_Lobby_GetSeaterInfo() { }

        private int _SeatId;
		/// <summary>
		/// SeatId 2 under tag 1 encodes as 08 02; because it is required, 0 is still sent.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId
        {
			get { return _SeatId; }
			set { _SeatId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
	    /// <summary>
	    /// Returns the store for undeclared tags, creating it only when createIfMissing is true.
	    /// </summary>
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
		    return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SC_Lobby_GetSeaterInfo")]
    public partial class SC_Lobby_GetSeaterInfo : global::ProtoBuf.IExtensible
    {
        public SC_Lobby_GetSeaterInfo() { }

        private int _ErrCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        private Lobby_SeaterInfo _Seater = default(Lobby_SeaterInfo);
        /// <summary>
        /// ProtoMember is the same attribute as ProtoMemberAttribute. Seater is optional with a
        /// null default, so a null value is skipped on write and an absent tag 2 leaves Seater null
        /// after reading.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Seater", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Lobby_SeaterInfo Seater
        {
            get { return _Seater; }
            set { _Seater = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
