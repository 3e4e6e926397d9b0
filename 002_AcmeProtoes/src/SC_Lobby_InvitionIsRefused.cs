/*
 * Message with a single optional string, ToPlayerId, in field 1. Unmapped fields are kept through
 * IExtensible.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_InvitionIsRefused")]
	public class SC_Lobby_InvitionIsRefused : global::ProtoBuf.IExtensible
	{
		public SC_Lobby_InvitionIsRefused() {}

		/// <summary>
		/// Begins as "" and is marked DefaultValue(""), so field 1 is omitted when it is empty.
		/// Decoding a message without it leaves "" rather than null.
		/// </summary>
		private string _ToPlayerId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ToPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ToPlayerId
		{
			get { return _ToPlayerId; }
			set { _ToPlayerId = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
