/*
 * Reply message "SC_Lobby_CreateDesk" pairing an ErrCode with the full Lobby_DeskData and a
 * SeatId. All three fields are required, unlike the EnterDesk reply, where desk data and seat are
 * optional.
 */
using System;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_CreateDesk")]
	public class SC_Lobby_CreateDesk : global::ProtoBuf.IExtensible
	{
		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		private Lobby_DeskData _DeskData;
		/// <summary>
		/// Required nested message, written as a length-prefixed Lobby_DeskData under tag 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DeskData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Lobby_DeskData DeskData
		{
			get { return _DeskData; }
			set { _DeskData = value; }
		}

		private int _SeatId;
		/// <summary>
		/// Required, so a seat number of 0 is still written and can be told apart from a missing
		/// field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
