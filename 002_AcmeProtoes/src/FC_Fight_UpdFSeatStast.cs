/*
 * protobuf-net message wrapping one optional nested Lobby_FSeatStast on tag 1.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_UpdFSeatStast")]
	public class FC_Fight_UpdFSeatStast : global::ProtoBuf.IExtensible
	{
		public FC_Fight_UpdFSeatStast() {}

		/// <summary>
		/// Nested message field: null by default and skipped when null; when present it is written
		/// as a length-prefixed submessage. A decoded message without tag 1 leaves it null.
		/// </summary>
		private Lobby_FSeatStast _SeatStast;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SeatStast", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Lobby_FSeatStast SeatStast
		{
			get { return _SeatStast; }
			set { _SeatStast = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
