/*
 * Reply message with a required result code and two optional seat ids, FromSeatId and ToSeatId, as
 * fields 1 to 3. Unknown fields survive through IExtensible.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_ChangeGroup")]
	public class SC_Lobby_ChangeGroup : global::ProtoBuf.IExtensible
	{
		public SC_Lobby_ChangeGroup() {}

		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		/// <summary>
		/// Optional with an implicit zero default, so protobuf-net skips it when it is 0. After
		/// decoding, an absent field and an explicit 0 both read as 0.
		/// </summary>
		private int _FromSeatId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"FromSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int FromSeatId
		{
			get { return _FromSeatId; }
			set { _FromSeatId = value; }
		}

		/// <summary>
		/// Same rule as FromSeatId: 0 is not written. A value of 3, for example, goes out as the
		/// field 3 key byte followed by a one-byte varint.
		/// </summary>
		private int _ToSeatId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ToSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ToSeatId
		{
			get { return _ToSeatId; }
			set { _ToSeatId = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
