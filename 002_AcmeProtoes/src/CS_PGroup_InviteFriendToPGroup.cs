/*
 * Request message with one optional ToFriendId string under tag 1, serialized by protobuf-net;
 * unknown fields are kept in the extension store.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PGroup_InviteFriendToPGroup")]
	public class CS_PGroup_InviteFriendToPGroup : global::ProtoBuf.IExtensible
	{
		public CS_PGroup_InviteFriendToPGroup() {}

		/// <summary>
		/// Starts as "", the same value as DefaultValue, so an empty id is not written and a
		/// message missing tag 1 reads back as an empty string.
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

		/// <summary>
		/// Unknown fields captured on read are preserved here for the next write.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
