/*
 * Declares no fields and so serializes to an empty body; the receiver acts on the message type,
 * and unknown incoming fields go to the extension store.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Lobby_ExitJJLobby")]
	public class CS_Lobby_ExitJJLobby : global::ProtoBuf.IExtensible
	{
		public CS_Lobby_ExitJJLobby() {}


		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
