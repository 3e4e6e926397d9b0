/*
 * Protobuf-net message holding one optional nested Vip_VipData at tag 1. It has no ErrCode field.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Vip_GetVipData")]
	public class SC_Vip_GetVipData : global::ProtoBuf.IExtensible
	{
		public SC_Vip_GetVipData() {}

		private Vip_VipData _VipData;
		/// <summary>
		/// Not required: null is not written, and a message without tag 1 leaves VipData null, so
		/// readers must check it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"VipData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Vip_VipData VipData
		{
			get { return _VipData; }
			set { _VipData = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
