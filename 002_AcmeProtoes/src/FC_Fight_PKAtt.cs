/*
 * protobuf-net message with a required SeatId, a required CardTid and a required IsCrit flag on
 * tags 1 to 3.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_PKAtt")]
	public class FC_Fight_PKAtt : global::ProtoBuf.IExtensible
	{
		public FC_Fight_PKAtt() {}

		private int _SeatId;
		/// <summary>
		/// Required, so a SeatId of 0 is still emitted under tag 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SeatId
		{
			get { return _SeatId; }
			set { _SeatId = value; }
		}

		private int _CardTid;
		/// <summary>
		/// This class only stores the int; it performs no lookup or validation.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CardTid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int CardTid
		{
			get { return _CardTid; }
			set { _CardTid = value; }
		}

		private bool _IsCrit;
		/// <summary>
		/// Required bool, so both true and false are encoded as one-byte varints under tag 3.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"IsCrit", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsCrit
		{
			get { return _IsCrit; }
			set { _IsCrit = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
