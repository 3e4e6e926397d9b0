/*
 * Describes one desk as protobuf-net message "Lobby_DeskBaseData". It appears on its own in the
 * SC_Lobby_SearchDesks result list and as the DeskBaseData part of Lobby_DeskData. Every field
 * except IsFair is required and always written. The tags are not contiguous: 6 and 16 through 21
 * are unused, and numbering ends at 23. Several fields repeat Lobby_CreateDeskOption under
 * different tags and sometimes different names, such as Pattern at tag 2 here against LobbyPattern
 * at tag 2 there, and MapId at tag 3 here against tag 4 there.
 */
using System;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Lobby_DeskBaseData")]
	public class Lobby_DeskBaseData : global::ProtoBuf.IExtensible
	{
		private ulong _DeskId;
		/// <summary>
		/// A ulong with TwosComplement goes out as a plain unsigned varint, matching DeskId in
		/// CS_Lobby_EnterDesk and SC_Lobby_DestroyDesk.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"DeskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong DeskId
		{
			get { return _DeskId; }
			set { _DeskId = value; }
		}

		private Lobby_LobbyPattern _Pattern;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Pattern", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Lobby_LobbyPattern Pattern
		{
			get { return _Pattern; }
			set { _Pattern = value; }
		}

		private int _MapId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"MapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MapId
		{
			get { return _MapId; }
			set { _MapId = value; }
		}

		private string _DeskName;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"DeskName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string DeskName
		{
			get { return _DeskName; }
			set { _DeskName = value; }
		}

		private int _CurSeaterNum;
		/// <summary>
		/// Required, so a count of 0 is still written, unlike the optional counts in
		/// Lobby_CreateDeskOption.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"CurSeaterNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int CurSeaterNum
		{
			get { return _CurSeaterNum; }
			set { _CurSeaterNum = value; }
		}

		private string _DeskOwnerPlayerId;
		/// <summary>
		/// Tag 7 follows tag 5 because tag 6 is unused; a peer still sending tag 6 would have it
		/// kept as an unknown field, not mapped here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"DeskOwnerPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string DeskOwnerPlayerId
		{
			get { return _DeskOwnerPlayerId; }
			set { _DeskOwnerPlayerId = value; }
		}

		private int _DeskOwnerHeadId;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"DeskOwnerHeadId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DeskOwnerHeadId
		{
			get { return _DeskOwnerHeadId; }
			set { _DeskOwnerHeadId = value; }
		}

		private string _DeskOwnerName;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"DeskOwnerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string DeskOwnerName
		{
			get { return _DeskOwnerName; }
			set { _DeskOwnerName = value; }
		}

		private int _MaxTurnCnt;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"MaxTurnCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MaxTurnCnt
		{
			get { return _MaxTurnCnt; }
			set { _MaxTurnCnt = value; }
		}

		private bool _AllowSameCha;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"AllowSameCha", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool AllowSameCha
		{
			get { return _AllowSameCha; }
			set { _AllowSameCha = value; }
		}

		private string _Memo;
		/// <summary>
		/// Memo is tag 12 and Pwd tag 13 here, the reverse of their relative order in
		/// Lobby_CreateDeskOption, which is harmless because each message numbers its own tags.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"Memo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Memo
		{
			get { return _Memo; }
			set { _Memo = value; }
		}

		private string _Pwd;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"Pwd", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Pwd
		{
			get { return _Pwd; }
			set { _Pwd = value; }
		}

		private int _MaxSeaterNum;
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"MaxSeaterNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MaxSeaterNum
		{
			get { return _MaxSeaterNum; }
			set { _MaxSeaterNum = value; }
		}

		private bool _IsFighting;
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"IsFighting", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsFighting
		{
			get { return _IsFighting; }
			set { _IsFighting = value; }
		}

		private long _JJDeskStartTime;
		/// <summary>
		/// Tag 22 comes after a gap at 16 through 21; a long with TwosComplement is a plain varint,
		/// so negative values take ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"JJDeskStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long JJDeskStartTime
		{
			get { return _JJDeskStartTime; }
			set { _JJDeskStartTime = value; }
		}

		private bool _IsFair = false;
		/// <summary>
		/// The only optional field in this message: left off the wire while false, and read back as
		/// false when absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"IsFair", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool IsFair
		{
			get { return _IsFair; }
			set { _IsFair = value; }
		}
		/// <summary>
		/// Unknown-field store created on demand so that tags this class does not declare survive a
		/// round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
