/*
 * Message with a required seat id, a repeated int list and an optional nested Fight_CardData, all
 * encoded by protobuf-net under tags 1 to 3.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_BarReadyGuess")]
	public class FC_Fight_BarReadyGuess : global::ProtoBuf.IExtensible
	{
		public FC_Fight_BarReadyGuess() {}

		private int _SeatId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SeatId
		{
			get { return _SeatId; }
			set { _SeatId = value; }
		}

		/// <summary>
		/// Readonly and created up front, so BasePoints is never null; callers add to it instead of
		/// assigning a new list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _BasePoints = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"BasePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> BasePoints
		{
			get { return _BasePoints; }
		}

		/// <summary>
		/// Optional reference that stays null unless set or decoded; a null value is simply left
		/// off the wire.
		/// </summary>
		private Fight_CardData _CardData;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"CardData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Fight_CardData CardData
		{
			get { return _CardData; }
			set { _CardData = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
