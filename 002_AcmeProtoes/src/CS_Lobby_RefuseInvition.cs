/*
 * Declines an invitation by naming the inviting player in an optional string at tag 1; unlike the
 * approval message, it carries no desk id.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Lobby_RefuseInvition")]
	public class CS_Lobby_RefuseInvition : global::ProtoBuf.IExtensible
	{
		public CS_Lobby_RefuseInvition() {}

		/// <summary>
		/// Starts empty, and an empty value is dropped from the output as the declared default.
		/// </summary>
		private string _FromPlayerId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FromPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string FromPlayerId
		{
			get { return _FromPlayerId; }
			set { _FromPlayerId = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
