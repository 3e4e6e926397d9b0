/*
 * Reply message "SC_Lobby_EnterDesk": only ErrCode is required, while DeskData and SeatId are
 * optional. A receiver must therefore handle a null DeskData and a SeatId of 0 that may mean "not
 * sent".
 */
using System;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_EnterDesk")]
	public class SC_Lobby_EnterDesk : global::ProtoBuf.IExtensible
	{
		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		/// <summary>
		/// Starts null and is written only when set; a receiver that gets no tag 2 keeps null, so
		/// reading it without a null check can fail.
		/// </summary>
		private Lobby_DeskData _DeskData = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"DeskData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Lobby_DeskData DeskData
		{
			get { return _DeskData; }
			set { _DeskData = value; }
		}

		private int _SeatId = default(int);
		/// <summary>
		/// Optional with default 0: a seat of 0 is never encoded, so it cannot be told apart from a
		/// missing seat.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SeatId
		{
			get { return _SeatId; }
			set { _SeatId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
