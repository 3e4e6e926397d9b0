/*
 * protobuf-net message with a seat id, two flags and a list of ints; the list is a readonly,
 * getter-only collection that decoding appends into, so an instance keeps the same list for its
 * whole life.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_BarGuessRst")]
	public class FC_Fight_BarGuessRst : global::ProtoBuf.IExtensible
	{
		public FC_Fight_BarGuessRst() {}

		private int _SeatId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SeatId
		{
			get { return _SeatId; }
			set { _SeatId = value; }
		}

		private bool _IsBig;
		/// <summary>
		/// A bool with Default format is written as a varint 0 or 1; because it is required, false
		/// is still emitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"IsBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsBig
		{
			get { return _IsBig; }
			set { _IsBig = value; }
		}

		private bool _IsWin;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"IsWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsWin
		{
			get { return _IsWin; }
			set { _IsWin = value; }
		}

		/// <summary>
		/// Not packed, so every element is written with its own tag-4 header; an empty list writes
		/// nothing, and decoding into a reused instance appends rather than replaces.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _RollPoints = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(4, Name=@"RollPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> RollPoints
		{
			get { return _RollPoints; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
