/*
 * Carries an ErrCode, a WinnerPlayerId string and a RoomId as a protobuf-net message.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_GMatch_Vote")]
	public class SC_GMatch_Vote : global::ProtoBuf.IExtensible
	{
		public SC_GMatch_Vote() {}

		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		private string _WinnerPlayerId = "";
		/// <summary>
		/// An empty WinnerPlayerId is skipped and reads back as ""; nothing ties it to ErrCode, so
		/// both can be set together.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"WinnerPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string WinnerPlayerId
		{
			get { return _WinnerPlayerId; }
			set { _WinnerPlayerId = value; }
		}

		private int _RoomId;
		/// <summary>
		/// Required, so a RoomId of 0 is still written as field 3.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RoomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RoomId
		{
			get { return _RoomId; }
			set { _RoomId = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
