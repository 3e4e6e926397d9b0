/*
 * Answers with one required flag at tag 1. The layout matches the other single-boolean trigger
 * answer, so the two differ only by message type.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CF_Fight_AnsForSheMingYiJiOp")]
	public class CF_Fight_AnsForSheMingYiJiOp : global::ProtoBuf.IExtensible
	{
		public CF_Fight_AnsForSheMingYiJiOp() {}

		/// <summary>
		/// Written as a 0/1 varint and emitted in every case, false included.
		/// </summary>
		private bool _IsTrigger;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"IsTrigger", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsTrigger
		{
			get { return _IsTrigger; }
			set { _IsTrigger = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
