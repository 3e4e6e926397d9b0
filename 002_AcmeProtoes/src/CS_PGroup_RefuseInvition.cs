/*
 * Request message with one optional FromFriendId string under tag 1, serialized by protobuf-net,
 * with an extension store for unrecognized fields.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PGroup_RefuseInvition")]
	public class CS_PGroup_RefuseInvition : global::ProtoBuf.IExtensible
	{
		public CS_PGroup_RefuseInvition() {}

		/// <summary>
		/// Matches DefaultValue(""), so an empty id is left off the wire, and a reader with no tag
		/// 1 keeps the empty initializer rather than null.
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

		/// <summary>
		/// Unknown tags from the wire are held here and written back on re-serialization.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
