/*
 * Pairs an ErrCode with an optional GMatch_GetRoomData as a protobuf-net message.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_GMatch_GetRoomData")]
	public class SC_GMatch_GetRoomData : global::ProtoBuf.IExtensible
	{
		public SC_GMatch_GetRoomData() {}

		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		private GMatch_GetRoomData _RoomData;
		/// <summary>
		/// Nothing links this to ErrCode, so either can be set without the other; a null value is
		/// omitted and decodes back as null, so readers must check it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"RoomData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public GMatch_GetRoomData RoomData
		{
			get { return _RoomData; }
			set { _RoomData = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
