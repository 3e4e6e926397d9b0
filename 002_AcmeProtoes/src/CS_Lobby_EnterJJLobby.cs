/*
 * Sends one required Lobby_LobbyPattern value at tag 1, encoded as the varint of its numeric
 * value.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Lobby_EnterJJLobby")]
	public class CS_Lobby_EnterJJLobby : global::ProtoBuf.IExtensible
	{
		public CS_Lobby_EnterJJLobby() {}

		/// <summary>
		/// Starts as the enum's zero value and, being required, is written even then; the number on
		/// the wire is the member's underlying value, so renumbering members changes what is sent.
		/// </summary>
		private Lobby_LobbyPattern _Pattern;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Pattern", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
