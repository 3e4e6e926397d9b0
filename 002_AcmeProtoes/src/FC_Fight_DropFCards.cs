/*
 * Message with a required int ErrCode, an optional int SeatId and repeated strings in EidList,
 * encoded by protobuf-net on tags 1, 2 and 3.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_DropFCards")]
	public class FC_Fight_DropFCards : global::ProtoBuf.IExtensible
	{
		public FC_Fight_DropFCards() {}

		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		private int _SeatId;
		/// <summary>
		/// Not required, so protobuf-net leaves the field out when it is 0; a reader then sees 0
		/// from the field's own initial value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SeatId
		{
			get { return _SeatId; }
			set { _SeatId = value; }
		}

		/// <summary>
		/// Getter-only list owned by the instance; decoding appends each tag-3 string to it in wire
		/// order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _EidList = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(3, Name=@"EidList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> EidList
		{
			get { return _EidList; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
