/*
 * Protobuf-net message of two required ints, Tid (tag 1) and Cnt (tag 2). SC_Vip_PickupVipAwards
 * and SC_Vip_PickupVipAwards2 send lists of it.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TC")]
	public class TC : global::ProtoBuf.IExtensible
	{
		public TC() {}

		private int _Tid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Tid
		{
			get { return _Tid; }
			set { _Tid = value; }
		}

		private int _Cnt;
		/// <summary>
		/// Both ints are always written, so a zero Cnt still appears on the wire. A negative Cnt
		/// costs ten bytes as a varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cnt
		{
			get { return _Cnt; }
			set { _Cnt = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
