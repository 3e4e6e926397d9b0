/*
 * Reply message "SC_Lobby_ExitDesk" holding a required ErrCode and two optional ints, SeatId and
 * ReasonId. The optional ones default to 0 and stay off the wire while 0, so a receiver reads 0
 * both for an explicit 0 and for an absent field.
 */
using System;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_ExitDesk")]
	public class SC_Lobby_ExitDesk : global::ProtoBuf.IExtensible
	{
		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		private int _SeatId = default(int);
		/// <summary>
		/// Optional here but required in SC_Lobby_CreateDesk, so 0 can mean either "seat 0" or "not
		/// sent" in this message only.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SeatId
		{
			get { return _SeatId; }
			set { _SeatId = value; }
		}

		private int _ReasonId = default(int);
		/// <summary>
		/// Skipped on encode while 0; because TwosComplement is used, a negative ReasonId would
		/// take ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ReasonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ReasonId
		{
			get { return _ReasonId; }
			set { _ReasonId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
