/*
 * protobuf-net message with a single required int field, SeaterId, under tag 1, plus a store for
 * unknown fields.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_NothingInBar")]
	public class FC_Fight_NothingInBar : global::ProtoBuf.IExtensible
	{
		public FC_Fight_NothingInBar() {}

		private int _SeaterId;
		/// <summary>
		/// Written even when 0 because it is required; any value from int.MinValue to int.MaxValue
		/// round-trips.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeaterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SeaterId
		{
			get { return _SeaterId; }
			set { _SeaterId = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
