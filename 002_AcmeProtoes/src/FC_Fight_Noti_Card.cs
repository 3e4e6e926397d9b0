/*
 * protobuf-net message with a required SeatId, two optional nested Fight_CardData messages
 * (CardData and SelectedCardData) and a required IsTriggered flag, on tags 1 to 4.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_Noti_Card")]
	public class FC_Fight_Noti_Card : global::ProtoBuf.IExtensible
	{
		public FC_Fight_Noti_Card() {}

		private int _SeatId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SeatId
		{
			get { return _SeatId; }
			set { _SeatId = value; }
		}

		/// <summary>
		/// Null unless assigned or decoded; a null reference is skipped when writing, so each card
		/// can be absent from the wire independently of the other.
		/// </summary>
		private Fight_CardData _CardData;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"CardData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Fight_CardData CardData
		{
			get { return _CardData; }
			set { _CardData = value; }
		}

		private bool _IsTriggered;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"IsTriggered", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsTriggered
		{
			get { return _IsTriggered; }
			set { _IsTriggered = value; }
		}

		/// <summary>
		/// Separate from CardData: if both properties hold the same object, it is serialized twice,
		/// once under tag 2 and once under tag 4, and decodes as two distinct objects.
		/// </summary>
		private Fight_CardData _SelectedCardData;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"SelectedCardData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Fight_CardData SelectedCardData
		{
			get { return _SelectedCardData; }
			set { _SelectedCardData = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
