/*
 * Defines a protobuf-net message whose only member is an optional string, AreaLoc, in field 1,
 * plus storage for unknown fields.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CF_Fight_AnsForBuyLuZhangOp")]
	public class CF_Fight_AnsForBuyLuZhangOp : global::ProtoBuf.IExtensible
	{
		public CF_Fight_AnsForBuyLuZhangOp() {}

		/// <summary>
		/// Defaults to "", matching the DefaultValue attribute, so protobuf-net omits the field
		/// while it is still empty. A null set through the property is stored unchanged.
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
