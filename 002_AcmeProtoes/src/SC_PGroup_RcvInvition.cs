/*
 * Protobuf-net message with one optional string, FromFriendId, at tag 1, and no other declared
 * fields.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_PGroup_RcvInvition")]
	public class SC_PGroup_RcvInvition : global::ProtoBuf.IExtensible
	{
		public SC_PGroup_RcvInvition() {}

		/// <summary>
		/// Starts as "" so a message read without tag 1 yields an empty id, not null. Because of
		/// DefaultValue(""), an empty id is not written.
		/// </summary>
		private string _FromFriendId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FromFriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string FromFriendId
		{
			get { return _FromFriendId; }
			set { _FromFriendId = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
