/*
 * Message carrying an optional FromPlayerId string, a required unsigned DeskId and a required
 * Lobby_LobbyPattern enum as fields 1 to 3. Unknown fields are held through IExtensible.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_RcvInvition")]
	public class SC_Lobby_RcvInvition : global::ProtoBuf.IExtensible
	{
		public SC_Lobby_RcvInvition() {}

		/// <summary>
		/// Defaults to "" and is not written while it equals "", per the DefaultValue attribute.
		/// </summary>
		private string _FromPlayerId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FromPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string FromPlayerId
		{
			get { return _FromPlayerId; }
			set { _FromPlayerId = value; }
		}

		/// <summary>
		/// A ulong encoded as a varint. For example, 300 becomes the two bytes 0xAC 0x02, while
		/// values at or above 2^63 take ten bytes. It is required, so 0 is still written.
		/// </summary>
		private ulong _DeskId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DeskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong DeskId
		{
			get { return _DeskId; }
			set { _DeskId = value; }
		}

		/// <summary>
		/// The enum is written as the varint of its numeric value. Being required, it is sent even
		/// at the enum's zero value.
		/// </summary>
		private Lobby_LobbyPattern _Pattern;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Pattern", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Lobby_LobbyPattern Pattern
		{
			get { return _Pattern; }
			set { _Pattern = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
