/*
 * An empty request message: zero declared fields, zero bytes when serialized, and an IExtensible
 * store that keeps any undeclared fields met while reading.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Lobby_GetCanInvitePlayerList")]
	public class CS_Lobby_GetCanInvitePlayerList : global::ProtoBuf.IExtensible
	{
		public CS_Lobby_GetCanInvitePlayerList() {}


		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
