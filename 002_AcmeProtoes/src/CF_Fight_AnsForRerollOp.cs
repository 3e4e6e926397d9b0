/*
 * Single required boolean message: tag 1 holds the reroll choice as a 0/1 varint.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CF_Fight_AnsForRerollOp")]
	public class CF_Fight_AnsForRerollOp : global::ProtoBuf.IExtensible
	{
		public CF_Fight_AnsForRerollOp() {}

		/// <summary>
		/// Marked required, so the value is sent even when it is false instead of being skipped as
		/// a default.
		/// </summary>
		private bool _IsReroll;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"IsReroll", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsReroll
		{
			get { return _IsReroll; }
			set { _IsReroll = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// protobuf-net calls this to read or create the store for unrecognised fields.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
