/*
 * Repeats the layout of SC_GMatch_GetBaseData and adds an IsRegistered flag, a RoomId and a list
 * of player id strings, all in one protobuf-net message. Members 1 to 4 share numbers and formats
 * with SC_GMatch_GetBaseData, so a decoder for either type reads those four from the other.
 * Members 5, 6 and 11 would land in SC_GMatch_GetBaseData's extension object.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_GMatch_GetSelfMatchData")]
	public class SC_GMatch_GetSelfMatchData : global::ProtoBuf.IExtensible
	{
		public SC_GMatch_GetSelfMatchData() {}

		private GMatch_MachStatus _GMatchStatus;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GMatchStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GMatch_MachStatus GMatchStatus
		{
			get { return _GMatchStatus; }
			set { _GMatchStatus = value; }
		}

		private string _MachStatusEndTime = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MachStatusEndTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string MachStatusEndTime
		{
			get { return _MachStatusEndTime; }
			set { _MachStatusEndTime = value; }
		}

		private int _Season;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Season", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Season
		{
			get { return _Season; }
			set { _Season = value; }
		}

		private readonly global::System.Collections.Generic.List<int> _RoomIdList = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Uses the same unpacked layout as in SC_GMatch_GetBaseData, with one tag per id.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"RoomIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> RoomIdList
		{
			get { return _RoomIdList; }
		}

		private bool _IsRegistered;
		/// <summary>
		/// Required, so false is written rather than omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"IsRegistered", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsRegistered
		{
			get { return _IsRegistered; }
			set { _IsRegistered = value; }
		}

		private int _RoomId;
		/// <summary>
		/// Always written, so 0 is sent when no other value was set; this RoomId is not checked
		/// against RoomIdList.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"RoomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RoomId
		{
			get { return _RoomId; }
			set { _RoomId = value; }
		}

		private readonly global::System.Collections.Generic.List<string> _MyVotePlayerIdList = new global::System.Collections.Generic.List<string>();
		/// <summary>
		/// Number 11 leaves 7 to 10 unused, which is valid because wire numbers only need to be
		/// unique. Each string is written as its own field 11 entry, and duplicates are kept.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, Name=@"MyVotePlayerIdList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> MyVotePlayerIdList
		{
			get { return _MyVotePlayerIdList; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
