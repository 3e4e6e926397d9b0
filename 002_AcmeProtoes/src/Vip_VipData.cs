/*
 * Protobuf-net message of two required bools, IsPickupToday (tag 1) and IsPickupToday2 (tag 2),
 * sent inside SC_Vip_GetVipData.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Vip_VipData")]
	public class Vip_VipData : global::ProtoBuf.IExtensible
	{
		public Vip_VipData() {}

		private bool _IsPickupToday;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"IsPickupToday", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsPickupToday
		{
			get { return _IsPickupToday; }
			set { _IsPickupToday = value; }
		}

		private bool _IsPickupToday2;
		/// <summary>
		/// Both flags are required, so each is written even when false, as a one-byte varint 0 or
		/// 1. The two are independent, and this class has no rule tying one to the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"IsPickupToday2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsPickupToday2
		{
			get { return _IsPickupToday2; }
			set { _IsPickupToday2 = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
