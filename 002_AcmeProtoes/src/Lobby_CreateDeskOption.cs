/*
 * Holds every setting for a new desk as protobuf-net message "Lobby_CreateDeskOption", nested
 * inside CS_Lobby_CreateDesk. Tags 1, 2 and 4 through 10 are required and written even at their
 * default value. Tags 11 through 15 are optional and are left off the wire while they equal false
 * or 0, so a reader that gets nothing back sees those same defaults. Tag 3 is not used. Field
 * order in the class does not matter on the wire; only the tag numbers identify fields.
 */
using System;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Lobby_CreateDeskOption")]
	public class Lobby_CreateDeskOption : global::ProtoBuf.IExtensible
	{
		private string _OutToken;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"OutToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string OutToken
		{
			get { return _OutToken; }
			set { _OutToken = value; }
		}

		private Lobby_LobbyPattern _LobbyPattern;
		/// <summary>
		/// An enum with TwosComplement is encoded as its numeric value in a varint, so renumbering
		/// Lobby_LobbyPattern members changes what peers decode.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"LobbyPattern", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Lobby_LobbyPattern LobbyPattern
		{
			get { return _LobbyPattern; }
			set { _LobbyPattern = value; }
		}

		private int _MapId;
		/// <summary>
		/// Tag 4 follows tag 2 because tag 3 is unused here; peers match fields by these numbers,
		/// so changing one breaks decoding against the other side.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"MapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MapId
		{
			get { return _MapId; }
			set { _MapId = value; }
		}

		private string _DeskName;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"DeskName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string DeskName
		{
			get { return _DeskName; }
			set { _DeskName = value; }
		}

		private int _ChaId;
		/// <summary>
		/// With TwosComplement a negative int is written as a ten-byte varint, while values from 0
		/// to 127 take one byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"ChaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ChaId
		{
			get { return _ChaId; }
			set { _ChaId = value; }
		}

		private int _MaxTurnCnt;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"MaxTurnCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MaxTurnCnt
		{
			get { return _MaxTurnCnt; }
			set { _MaxTurnCnt = value; }
		}

		private bool _AllowSameCha;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"AllowSameCha", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool AllowSameCha
		{
			get { return _AllowSameCha; }
			set { _AllowSameCha = value; }
		}

		private string _Pwd;
		/// <summary>
		/// Pwd sits at tag 9 here but at tag 13 in Lobby_DeskBaseData; tag numbers are scoped to
		/// each message, so the two never need to match.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"Pwd", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Pwd
		{
			get { return _Pwd; }
			set { _Pwd = value; }
		}

		private string _Memo;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"Memo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Memo
		{
			get { return _Memo; }
			set { _Memo = value; }
		}

		/// <summary>
		/// Optional with a false default, so a sender writes this only when it is true; a peer
		/// whose schema lacks tag 11 skips it, or keeps it in its extension store.
		/// </summary>
		private bool _IsFair = false;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"IsFair", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool IsFair
		{
			get { return _IsFair; }
			set { _IsFair = value; }
		}

		private bool _IsMaskChaLv = false;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"IsMaskChaLv", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool IsMaskChaLv
		{
			get { return _IsMaskChaLv; }
			set { _IsMaskChaLv = value; }
		}

		/// <summary>
		/// Omitted from the wire while 0, so the receiver cannot tell an explicit 0 apart from a
		/// value that was never set.
		/// </summary>
		private int _GroupId = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"GroupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GroupId
		{
			get { return _GroupId; }
			set { _GroupId = value; }
		}

		private int _MaxSeaterNum = default(int);
		/// <summary>
		/// Optional here, although the same-named field in Lobby_DeskBaseData is required and
		/// always written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"MaxSeaterNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MaxSeaterNum
		{
			get { return _MaxSeaterNum; }
			set { _MaxSeaterNum = value; }
		}

		private bool _NotSupportKongTou = false;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"NotSupportKongTou", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool NotSupportKongTou
		{
			get { return _NotSupportKongTou; }
			set { _NotSupportKongTou = value; }
		}
		/// <summary>
		/// Lazily creates the store for unknown fields, so tags from a newer schema are kept
		/// through a decode and re-encode.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
