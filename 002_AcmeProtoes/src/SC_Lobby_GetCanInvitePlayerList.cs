/*
 * Reply message holding one repeated field of Lobby_PlayerToInvite messages (field 1). Unknown
 * fields go to the IExtensible store.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_GetCanInvitePlayerList")]
	public class SC_Lobby_GetCanInvitePlayerList : global::ProtoBuf.IExtensible
	{
		public SC_Lobby_GetCanInvitePlayerList() {}

		/// <summary>
		/// Readonly and filled in place, so it is never null and is empty when no players are sent.
		/// Each entry is written as its own field 1 record.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Lobby_PlayerToInvite> _PlayerList = new global::System.Collections.Generic.List<Lobby_PlayerToInvite>();
		[global::ProtoBuf.ProtoMember(1, Name=@"PlayerList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Lobby_PlayerToInvite> PlayerList
		{
			get { return _PlayerList; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
