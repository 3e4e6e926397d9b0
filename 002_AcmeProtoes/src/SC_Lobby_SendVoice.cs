/*
 * Message pairing a required integer SeaterId (field 1) with an optional VoiceFileName string
 * (field 2). Unmapped fields are preserved via IExtensible.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_SendVoice")]
	public class SC_Lobby_SendVoice : global::ProtoBuf.IExtensible
	{
		public SC_Lobby_SendVoice() {}

		/// <summary>
		/// Required, so seat 0 is still sent. It is encoded as a TwosComplement varint.
		/// </summary>
		private int _SeaterId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeaterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SeaterId
		{
			get { return _SeaterId; }
			set { _SeaterId = value; }
		}

		/// <summary>
		/// Starts as "" and is marked DefaultValue(""), so an empty name is not written and decodes
		/// back to "" rather than null.
		/// </summary>
		private string _VoiceFileName = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"VoiceFileName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string VoiceFileName
		{
			get { return _VoiceFileName; }
			set { _VoiceFileName = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
