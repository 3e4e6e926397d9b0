/*
 * Defines a protobuf-net message with one optional string, CraftAreaLoc, in field 1, and keeps any
 * unknown wire fields for re-serialisation.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CF_Fight_AnsForDestroyCraftOp")]
	public class CF_Fight_AnsForDestroyCraftOp : global::ProtoBuf.IExtensible
	{
		public CF_Fight_AnsForDestroyCraftOp() {}

		/// <summary>
		/// Starts empty to agree with DefaultValue(""). Protobuf-net skips writing a value equal to
		/// that default, so an empty string and an unset field read back the same.
		/// </summary>
		private string _CraftAreaLoc = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CraftAreaLoc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string CraftAreaLoc
		{
			get { return _CraftAreaLoc; }
			set { _CraftAreaLoc = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
