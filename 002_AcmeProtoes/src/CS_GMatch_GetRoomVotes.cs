/*
 * Shares the room-data request's layout: a single required int room id at tag 1.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_GMatch_GetRoomVotes")]
	public class CS_GMatch_GetRoomVotes : global::ProtoBuf.IExtensible
	{
		public CS_GMatch_GetRoomVotes() {}

		/// <summary>
		/// When unset the id is 0, which is still serialized; no range check happens here.
		/// </summary>
		private int _RoomId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RoomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RoomId
		{
			get { return _RoomId; }
			set { _RoomId = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
