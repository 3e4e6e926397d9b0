/*
 * protobuf-net message with a required int SeatId on tag 1 and a required bool IsHost on tag 2.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_SetIsHost")]
	public class FC_Fight_SetIsHost : global::ProtoBuf.IExtensible
	{
		public FC_Fight_SetIsHost() {}

		private int _SeatId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SeatId
		{
			get { return _SeatId; }
			set { _SeatId = value; }
		}

		private bool _IsHost;
		/// <summary>
		/// Required, so false is encoded explicitly as varint 0 instead of being omitted, and an
		/// encoded message always carries both tags.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"IsHost", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsHost
		{
			get { return _IsHost; }
			set { _IsHost = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
