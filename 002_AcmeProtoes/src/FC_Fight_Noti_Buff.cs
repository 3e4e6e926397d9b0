/*
 * protobuf-net message with three required fields: SeatId and BuffId as varint ints on tags 1 and
 * 2, and the IsTriggered flag on tag 3.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_Noti_Buff")]
	public class FC_Fight_Noti_Buff : global::ProtoBuf.IExtensible
	{
		public FC_Fight_Noti_Buff() {}

		private int _SeatId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SeatId
		{
			get { return _SeatId; }
			set { _SeatId = value; }
		}

		private int _BuffId;
		/// <summary>
		/// Tag 2; the int travels as it is, with no lookup or range check in this class.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BuffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BuffId
		{
			get { return _BuffId; }
			set { _BuffId = value; }
		}

		private bool _IsTriggered;
		/// <summary>
		/// Because it is required, false is written explicitly as a one-byte varint 0 rather than
		/// left out.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"IsTriggered", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsTriggered
		{
			get { return _IsTriggered; }
			set { _IsTriggered = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
