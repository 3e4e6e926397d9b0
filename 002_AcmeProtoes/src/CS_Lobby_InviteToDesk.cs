/*
 * Pairs an optional target player id string at tag 1 with a required ulong desk id at tag 2, the
 * same tag layout as the approval message.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Lobby_InviteToDesk")]
	public class CS_Lobby_InviteToDesk : global::ProtoBuf.IExtensible
	{
		public CS_Lobby_InviteToDesk() {}

		/// <summary>
		/// An empty id matches the default and is not written.
		/// </summary>
		private string _ToPlayerId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ToPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ToPlayerId
		{
			get { return _ToPlayerId; }
			set { _ToPlayerId = value; }
		}

		/// <summary>
		/// Required, so desk id 0 is still sent; as an unsigned varint it takes one to ten bytes.
		/// </summary>
		private ulong _DeskId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DeskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong DeskId
		{
			get { return _DeskId; }
			set { _DeskId = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
