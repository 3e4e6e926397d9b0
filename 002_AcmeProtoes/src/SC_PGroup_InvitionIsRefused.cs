/*
 * Protobuf-net message carrying one optional string, ToFriendId, at tag 1. It starts as an empty
 * string rather than null.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_PGroup_InvitionIsRefused")]
	public class SC_PGroup_InvitionIsRefused : global::ProtoBuf.IExtensible
	{
		public SC_PGroup_InvitionIsRefused() {}

		/// <summary>
		/// The "" initializer matches DefaultValue(""). Protobuf-net skips writing a value equal to
		/// that default, and a message without tag 1 leaves the empty string in place.
		/// </summary>
		private string _ToFriendId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ToFriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ToFriendId
		{
			get { return _ToFriendId; }
			set { _ToFriendId = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
