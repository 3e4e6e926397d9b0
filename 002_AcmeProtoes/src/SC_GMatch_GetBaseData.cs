/*
 * Carries a GMatchStatus, a MachStatusEndTime string, a Season number and a list of room ids as a
 * protobuf-net message. SC_GMatch_GetSelfMatchData repeats members 1 to 4 with the same numbers
 * and formats, then adds more.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_GMatch_GetBaseData")]
	public class SC_GMatch_GetBaseData : global::ProtoBuf.IExtensible
	{
		public SC_GMatch_GetBaseData() {}

		private GMatch_MachStatus _GMatchStatus;
		/// <summary>
		/// Encoded with TwosComplement, the same varint form as the int fields, and always written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GMatchStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GMatch_MachStatus GMatchStatus
		{
			get { return _GMatchStatus; }
			set { _GMatchStatus = value; }
		}

		private string _MachStatusEndTime = "";
		/// <summary>
		/// The end time travels as text; nothing here parses or checks it, and an empty string is
		/// not written.
		/// </summary>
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
		/// Without IsPacked, each id is written as its own varint with its own field 4 tag;
		/// duplicates and order are kept as given.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"RoomIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> RoomIdList
		{
			get { return _RoomIdList; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
