/*
 * protobuf-net message reporting an int Total for an int SeatId, both required varints on tags 1
 * and 2.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_TotalWealthChanged")]
	public class FC_Fight_TotalWealthChanged : global::ProtoBuf.IExtensible
	{
		public FC_Fight_TotalWealthChanged() {}

		private int _SeatId;
		/// <summary>
		/// Tag 1, written even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SeatId
		{
			get { return _SeatId; }
			set { _SeatId = value; }
		}

		private int _Total;
		/// <summary>
		/// A 32-bit int, so totals above int.MaxValue (2,147,483,647) cannot be represented, and
		/// negatives encode as ten-byte varints.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Total
		{
			get { return _Total; }
			set { _Total = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
