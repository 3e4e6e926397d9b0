/*
 * Message carrying a single optional string, DeskOwnerId, as field 1. Unknown fields are preserved
 * through IExtensible.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_DeskOwnerChanged")]
	public class SC_Lobby_DeskOwnerChanged : global::ProtoBuf.IExtensible
	{
		public SC_Lobby_DeskOwnerChanged() {}

		/// <summary>
		/// Starts as "" and is marked DefaultValue(""), so protobuf-net does not write field 1 for
		/// an empty id. An empty message therefore decodes to "" rather than null.
		/// </summary>
		private string _DeskOwnerId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"DeskOwnerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string DeskOwnerId
		{
			get { return _DeskOwnerId; }
			set { _DeskOwnerId = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
