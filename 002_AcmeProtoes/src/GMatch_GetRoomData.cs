/*
 * protobuf-net message combining a required RoomId with two repeated nested lists, PlayerDataList
 * of GMatch_PbPlayer and DeskDataList of GMatch_DeskData, on tags 1 to 3.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GMatch_GetRoomData")]
	public class GMatch_GetRoomData : global::ProtoBuf.IExtensible
	{
		public GMatch_GetRoomData() {}

		private int _RoomId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RoomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RoomId
		{
			get { return _RoomId; }
			set { _RoomId = value; }
		}

		/// <summary>
		/// Each player is encoded as its own length-delimited tag-2 entry; the list is created once
		/// and is never null, and decoding appends entries in wire order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GMatch_PbPlayer> _PlayerDataList = new global::System.Collections.Generic.List<GMatch_PbPlayer>();
		[global::ProtoBuf.ProtoMember(2, Name=@"PlayerDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GMatch_PbPlayer> PlayerDataList
		{
			get { return _PlayerDataList; }
		}

		/// <summary>
		/// The two lists are independent: nothing here ties a player entry to a desk entry by index
		/// or count, so their lengths may differ.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GMatch_DeskData> _DeskDataList = new global::System.Collections.Generic.List<GMatch_DeskData>();
		[global::ProtoBuf.ProtoMember(3, Name=@"DeskDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GMatch_DeskData> DeskDataList
		{
			get { return _DeskDataList; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
