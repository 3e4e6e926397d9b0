/*
 * Sends a single optional string entity id under tag 1, with unknown incoming fields kept in the
 * extension object.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CF_Fight_AnsForOp_WuQiDaShi")]
	public class CF_Fight_AnsForOp_WuQiDaShi : global::ProtoBuf.IExtensible
	{
		public CF_Fight_AnsForOp_WuQiDaShi() {}

		/// <summary>
		/// Initialised to the empty string so the getter does not return null on a fresh object; an
		/// empty id matches the declared default and is not written.
		/// </summary>
		private string _DropCardEntityId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"DropCardEntityId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string DropCardEntityId
		{
			get { return _DropCardEntityId; }
			set { _DropCardEntityId = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
