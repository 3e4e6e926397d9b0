/*
 * Carries a new desk password as an optional string at tag 1, with unknown fields kept in the
 * extension store.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Lobby_ChangeDeskPwd")]
	public class CS_Lobby_ChangeDeskPwd : global::ProtoBuf.IExtensible
	{
		public CS_Lobby_ChangeDeskPwd() {}

		/// <summary>
		/// The value travels as plain length-prefixed UTF-8; an empty password equals the default
		/// and leaves field 1 out of the message.
		/// </summary>
		private string _NewPwd = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"NewPwd", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string NewPwd
		{
			get { return _NewPwd; }
			set { _NewPwd = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
