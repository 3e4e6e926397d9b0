/*
 * Sends the new desk memo as an optional string at tag 1.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Lobby_ChangeDeskMemo")]
	public class CS_Lobby_ChangeDeskMemo : global::ProtoBuf.IExtensible
	{
		public CS_Lobby_ChangeDeskMemo() {}

		/// <summary>
		/// No length or content check is made here; the string is encoded as length-prefixed UTF-8,
		/// and an empty memo matches the default and is omitted.
		/// </summary>
		private string _NewMemo = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"NewMemo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string NewMemo
		{
			get { return _NewMemo; }
			set { _NewMemo = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
