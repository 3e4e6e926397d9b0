/*
 * Reply message with one optional AreaLoc string under tag 1 and no error code field. Serialized
 * by protobuf-net, with unknown fields kept in the extension store.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_AnsForOp_DestroyOneBuilding")]
	public class FC_Fight_AnsForOp_DestroyOneBuilding : global::ProtoBuf.IExtensible
	{
		public FC_Fight_AnsForOp_DestroyOneBuilding() {}

		/// <summary>
		/// Matches DefaultValue(""), so an empty AreaLoc is not sent, and the message then encodes
		/// to zero bytes; a reader with no tag 1 keeps "".
		/// </summary>
		private string _AreaLoc = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"AreaLoc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string AreaLoc
		{
			get { return _AreaLoc; }
			set { _AreaLoc = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
