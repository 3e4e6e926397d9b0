/*
 * Carries one int, ErrCode, as required protobuf field 1; protobuf-net handles the encoding and
 * keeps any tags it does not recognize.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_AnsForZhengFuOp")]
	public class FC_Fight_AnsForZhengFuOp : global::ProtoBuf.IExtensible
	{
		public FC_Fight_AnsForZhengFuOp() {}

		private int _ErrCode;
		/// <summary>
		/// TwosComplement writes the int as a standard varint: 0 to 127 fit in one byte, and any
		/// negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
