/*
 * Declares protobuf-net message contracts for player data and a set of player operations. Each
 * class is a plain property bag whose attributes fix the wire tag, requiredness and encoding of
 * every field, and the classes hold no logic of their own. A serializer reads these attributes to
 * turn instances into protobuf bytes and back. Player_PlayerData is the largest record and is
 * embedded whole in SC_Player_GetPlayer. The other classes come mostly in CS_/SC_ pairs that share
 * a name suffix, and the SC_ side usually opens with an ErrCode at tag 1. Every class implements
 * IExtensible, so fields sent under undeclared tags are kept on the instance and written back out
 * if it is serialized again.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	/// <summary>
	/// Wire tags, not property names or declaration order, identify each field, so renumbering a
	/// ProtoMember or reusing a number breaks exchange with any peer holding the old mapping. Tags
	/// 1, 7, 19 to 25 and 39 to 50 are not declared in this class. Values arriving under them go
	/// into extensionObject rather than onto a property.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_PlayerData")]
	public class Player_PlayerData : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// IsRequired = true makes protobuf-net write this field on every serialization, even when
		/// it holds its type's default value.
		/// </summary>
		private string _PlayerId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"PlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string PlayerId
		{
			get { return _PlayerId; }
			set { _PlayerId = value; }
		}

		/// <summary>
		/// TwosComplement writes the int as a plain varint. For example, 300 takes two bytes (0xAC
		/// 0x02), while any negative value such as -1 is sign-extended to 64 bits and takes ten
		/// bytes, since no ZigZag step is applied.
		/// </summary>
		private int _HeadId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"HeadId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HeadId
		{
			get { return _HeadId; }
			set { _HeadId = value; }
		}

		private string _NickName;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string NickName
		{
			get { return _NickName; }
			set { _NickName = value; }
		}

		private int _PlayerLv;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"PlayerLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PlayerLv
		{
			get { return _PlayerLv; }
			set { _PlayerLv = value; }
		}

		private int _ArenaLv;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"ArenaLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ArenaLv
		{
			get { return _ArenaLv; }
			set { _ArenaLv = value; }
		}
		/// <summary>
		/// A bool goes out as a varint 0 or 1. Because the field is required, false is still
		/// written under tag 8 rather than omitted.
		/// </summary>
		private bool _IsLocked;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"IsLocked", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsLocked
		{
			get { return _IsLocked; }
			set { _IsLocked = value; }
		}

		/// <summary>
		/// The enum travels as the varint of its underlying integer value. This is the same wire
		/// shape SC_Player_GetPlayerStatus uses for its plain int PlayerStatus, so a member whose
		/// value is 2 produces the same bytes as the int 2 there.
		/// </summary>
		private Acme.Protoes.PlayerStatus _PlayerStatus;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"PlayerStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Acme.Protoes.PlayerStatus PlayerStatus
		{
			get { return _PlayerStatus; }
			set { _PlayerStatus = value; }
		}

		private int _EscapeCnt;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"EscapeCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int EscapeCnt
		{
			get { return _EscapeCnt; }
			set { _EscapeCnt = value; }
		}

		/// <summary>
		/// FightCnt, WinCnt and AccPoint each repeat with _Freedom, _Group and _JiDou suffixes, and
		/// the first two also with _XiuXian. Each variant has its own tag, so another variant needs
		/// a fresh, unused number.
		/// </summary>
		private int _FightCnt_Freedom;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"FightCnt_Freedom", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int FightCnt_Freedom
		{
			get { return _FightCnt_Freedom; }
			set { _FightCnt_Freedom = value; }
		}

		private int _WinCnt_Freedom;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"WinCnt_Freedom", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WinCnt_Freedom
		{
			get { return _WinCnt_Freedom; }
			set { _WinCnt_Freedom = value; }
		}

		private int _FightCnt_Group;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"FightCnt_Group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int FightCnt_Group
		{
			get { return _FightCnt_Group; }
			set { _FightCnt_Group = value; }
		}

		private int _WinCnt_Group;
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"WinCnt_Group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WinCnt_Group
		{
			get { return _WinCnt_Group; }
			set { _WinCnt_Group = value; }
		}

		/// <summary>
		/// From tag 16 onward each field key takes two bytes instead of one. The key for tag 16 is
		/// (16 &lt;&lt; 3) | 0 = 128, which no longer fits in a single seven-bit varint byte.
		/// </summary>
		private int _FightCnt_JiDou;
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"FightCnt_JiDou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int FightCnt_JiDou
		{
			get { return _FightCnt_JiDou; }
			set { _FightCnt_JiDou = value; }
		}

		private int _WinCnt_JiDou;
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"WinCnt_JiDou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WinCnt_JiDou
		{
			get { return _WinCnt_JiDou; }
			set { _WinCnt_JiDou = value; }
		}

		private int _FightCnt_XiuXian;
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"FightCnt_XiuXian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int FightCnt_XiuXian
		{
			get { return _FightCnt_XiuXian; }
			set { _FightCnt_XiuXian = value; }
		}

		private int _WinCnt_XiuXian;
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"WinCnt_XiuXian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WinCnt_XiuXian
		{
			get { return _WinCnt_XiuXian; }
			set { _WinCnt_XiuXian = value; }
		}

		private int _DefaultChaId;
		[global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"DefaultChaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DefaultChaId
		{
			get { return _DefaultChaId; }
			set { _DefaultChaId = value; }
		}

		private string _SigDesc;
		[global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"SigDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string SigDesc
		{
			get { return _SigDesc; }
			set { _SigDesc = value; }
		}

		private int _TotalOnlineTimeLen;
		[global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"TotalOnlineTimeLen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TotalOnlineTimeLen
		{
			get { return _TotalOnlineTimeLen; }
			set { _TotalOnlineTimeLen = value; }
		}

		/// <summary>
		/// A long written as TwosComplement is a varint of up to ten bytes. Non-negative values
		/// below 2^35 fit in five bytes, and negative values always take ten.
		/// </summary>
		private long _LastValidateTime;
		[global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"LastValidateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long LastValidateTime
		{
			get { return _LastValidateTime; }
			set { _LastValidateTime = value; }
		}

		private long _CreateTime;
		[global::ProtoBuf.ProtoMember(30, IsRequired = true, Name=@"CreateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long CreateTime
		{
			get { return _CreateTime; }
			set { _CreateTime = value; }
		}
		/// <summary>
		/// For ulong, TwosComplement is an unsigned varint, so any value at or above 2^63 needs 64
		/// bits and takes the full ten bytes.
		/// </summary>
		private ulong _DeskId;
		[global::ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"DeskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong DeskId
		{
			get { return _DeskId; }
			set { _DeskId = value; }
		}
		/// <summary>
		/// DataFormat.Default on a member of this type writes it under tag 32 in the form
		/// Character_ChaInfo's own contract defines. That class's attributes, not this one, decide
		/// the inner bytes.
		/// </summary>
		private Acme.Protoes.Character_ChaInfo _DefaultChaInfo;
		[global::ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"DefaultChaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Acme.Protoes.Character_ChaInfo DefaultChaInfo
		{
			get { return _DefaultChaInfo; }
			set { _DefaultChaInfo = value; }
		}

		private int _ChengHaoTid;
		[global::ProtoBuf.ProtoMember(33, IsRequired = true, Name=@"ChengHaoTid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ChengHaoTid
		{
			get { return _ChengHaoTid; }
			set { _ChengHaoTid = value; }
		}

		private int _AccPoint_Freedom;
		[global::ProtoBuf.ProtoMember(34, IsRequired = true, Name=@"AccPoint_Freedom", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AccPoint_Freedom
		{
			get { return _AccPoint_Freedom; }
			set { _AccPoint_Freedom = value; }
		}

		private int _AccPoint_Group;
		[global::ProtoBuf.ProtoMember(35, IsRequired = true, Name=@"AccPoint_Group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AccPoint_Group
		{
			get { return _AccPoint_Group; }
			set { _AccPoint_Group = value; }
		}

		private int _AccPoint_JiDou;
		[global::ProtoBuf.ProtoMember(36, IsRequired = true, Name=@"AccPoint_JiDou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AccPoint_JiDou
		{
			get { return _AccPoint_JiDou; }
			set { _AccPoint_JiDou = value; }
		}

		private int _BreakOppCnt;
		[global::ProtoBuf.ProtoMember(37, IsRequired = true, Name=@"BreakOppCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BreakOppCnt
		{
			get { return _BreakOppCnt; }
			set { _BreakOppCnt = value; }
		}

		private int _VipLv;
		[global::ProtoBuf.ProtoMember(38, IsRequired = true, Name=@"VipLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int VipLv
		{
			get { return _VipLv; }
			set { _VipLv = value; }
		}

		/// <summary>
		/// Optional members carry a matching DefaultValue, and protobuf-net omits the field when
		/// the value equals that default. A ChengHaoEid of 0 therefore costs no bytes, and a reader
		/// that finds tag 51 absent keeps the initializer's 0. The initializer and the attribute
		/// must agree, or a value equal to the attribute would be omitted and then read back as the
		/// initializer instead.
		/// </summary>
		private long _ChengHaoEid = default(long);
		[global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"ChengHaoEid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long ChengHaoEid
		{
			get { return _ChengHaoEid; }
			set { _ChengHaoEid = value; }
		}

		private int _GMatchWinCnt = default(int);
		[global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"GMatchWinCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GMatchWinCnt
		{
			get { return _GMatchWinCnt; }
			set { _GMatchWinCnt = value; }
		}

		/// <summary>
		/// Unlike the required strings above, ExtData starts as an empty string rather than null,
		/// and an empty value is not written.
		/// </summary>
		private string _ExtData = "";
		[global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"ExtData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ExtData
		{
			get { return _ExtData; }
			set { _ExtData = value; }
		}

		/// <summary>
		/// A Gender of 0 is omitted. A Gender of 1 is sent as the two-byte key 432, which is (54
		/// &lt;&lt; 3) | 0, followed by the single byte 1.
		/// </summary>
		private int _Gender = default(int);
		[global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"Gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Gender
		{
			get { return _Gender; }
			set { _Gender = value; }
		}
		/// <summary>
		/// Holds fields read under tags this class does not declare. The field stays null until the
		/// helper below is asked to create it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Implemented explicitly, so this method is reachable only through an IExtensible
		/// reference. The ref lets the Extensible helper store a newly created extension back into
		/// this instance's field when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Tags are scoped to each message, so numbering restarts at 1 here. HeadId sitting at tag 3
	/// both here and in Player_PlayerData is a match by choice, not a requirement.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Player_CreatePlayer")]
	public class CS_Player_CreatePlayer : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Required strings start as null and have no DefaultValue, so nothing in this class
		/// replaces an unset Token with an empty string.
		/// </summary>
		private string _Token;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Token", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Token
		{
			get { return _Token; }
			set { _Token = value; }
		}

		private int _UId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"UId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int UId
		{
			get { return _UId; }
			set { _UId = value; }
		}

		private int _HeadId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"HeadId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HeadId
		{
			get { return _HeadId; }
			set { _HeadId = value; }
		}

		private string _NickName;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string NickName
		{
			get { return _NickName; }
			set { _NickName = value; }
		}

		/// <summary>
		/// Gender also appears under tag 54 in Player_PlayerData and under tag 2 in
		/// CS_Player_ChangeNickName. Because the numbers differ per message, values must be copied
		/// between them through the properties, not as raw bytes.
		/// </summary>
		private int _Gender = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Gender
		{
			get { return _Gender; }
			set { _Gender = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// No enum constrains ErrCode, so any int value, negative ones included, round-trips unchanged.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Player_CreatePlayer")]
	public class SC_Player_CreatePlayer : global::ProtoBuf.IExtensible
	{
		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Token, UId and PlayerId are written on every serialization. DeviceId and ChannelId are sent
	/// only when they differ from "" and 0 respectively.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Player_SelectPlayer")]
	public class CS_Player_SelectPlayer : global::ProtoBuf.IExtensible
	{
		private string _Token;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Token", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Token
		{
			get { return _Token; }
			set { _Token = value; }
		}

		private int _UId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"UId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int UId
		{
			get { return _UId; }
			set { _UId = value; }
		}

		private string _PlayerId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"PlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string PlayerId
		{
			get { return _PlayerId; }
			set { _PlayerId = value; }
		}

		private string _DeviceId = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"DeviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string DeviceId
		{
			get { return _DeviceId; }
			set { _DeviceId = value; }
		}

		private int _ChannelId = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ChannelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ChannelId
		{
			get { return _ChannelId; }
			set { _ChannelId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Player_SelectPlayer")]
	public class SC_Player_SelectPlayer : global::ProtoBuf.IExtensible
	{
		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Declares no members, so a fresh instance serializes to zero bytes. Any fields present on
	/// input are kept only in extensionObject.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Player_GetAllData")]
	public class CS_Player_GetAllData : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Player_GetAllData")]
	public class SC_Player_GetAllData : global::ProtoBuf.IExtensible
	{
		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Player_GetPlayer")]
	public class CS_Player_GetPlayer : global::ProtoBuf.IExtensible
	{
		private string _PlayerId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string PlayerId
		{
			get { return _PlayerId; }
			set { _PlayerId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Embeds a complete Player_PlayerData under tag 2, so every required field of that class is
	/// written inside this message as well.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Player_GetPlayer")]
	public class SC_Player_GetPlayer : global::ProtoBuf.IExtensible
	{
		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		private Acme.Protoes.Player_PlayerData _PlayerData;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"PlayerData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Acme.Protoes.Player_PlayerData PlayerData
		{
			get { return _PlayerData; }
			set { _PlayerData = value; }
		}

		private long _CheckinTimestamp;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"CheckinTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long CheckinTimestamp
		{
			get { return _CheckinTimestamp; }
			set { _CheckinTimestamp = value; }
		}

		/// <summary>
		/// Tag 11 is optional while tag 3 is required. A CheckinTimestamp of 0 still goes out, but
		/// a CheckinTimestamp_NianShou of 0 is omitted and read back as the initializer's 0. A
		/// receiver therefore cannot tell a sent 0 from an absent field.
		/// </summary>
		private long _CheckinTimestamp_NianShou = default(long);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"CheckinTimestamp_NianShou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long CheckinTimestamp_NianShou
		{
			get { return _CheckinTimestamp_NianShou; }
			set { _CheckinTimestamp_NianShou = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Has the same empty shape as CS_Player_GetAllData: it writes nothing of its own and keeps any
	/// incoming fields in extensionObject.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Player_GetPlayerStatus")]
	public class CS_Player_GetPlayerStatus : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Player_GetPlayerStatus")]
	public class SC_Player_GetPlayerStatus : global::ProtoBuf.IExtensible
	{
		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		/// <summary>
		/// Typed as int rather than the PlayerStatus enum used in Player_PlayerData. Both are the
		/// same varint on the wire, so converting between them is a cast.
		/// </summary>
		private int _PlayerStatus;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"PlayerStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PlayerStatus
		{
			get { return _PlayerStatus; }
			set { _PlayerStatus = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// This is the only SC_ class in this set without an ErrCode; ToLevel takes tag 1 instead.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Player_Upgrade")]
	public class SC_Player_Upgrade : global::ProtoBuf.IExtensible
	{

		private int _ToLevel;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ToLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ToLevel
		{
			get { return _ToLevel; }
			set { _ToLevel = value; }
		}
		/// <summary>
		/// The list is created once and exposed without a setter, so protobuf-net fills it by
		/// adding one entry per tag-2 item in arrival order. Deserializing into an instance that
		/// already holds items appends to them rather than replacing them. An empty list writes
		/// nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Acme.Protoes.TC> _UpgradeAwards = new global::System.Collections.Generic.List<Acme.Protoes.TC>();
		[global::ProtoBuf.ProtoMember(2, Name=@"UpgradeAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Acme.Protoes.TC> UpgradeAwards
		{
			get { return _UpgradeAwards; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Carries a standalone ErrCode and has no CS_ counterpart among these classes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Player_ErrOccured")]
	public class SC_Player_ErrOccured : global::ProtoBuf.IExtensible
	{

		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Player_ChangeHead")]
	public class CS_Player_ChangeHead : global::ProtoBuf.IExtensible
	{
		private int _HeadItemTid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"HeadItemTid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HeadItemTid
		{
			get { return _HeadItemTid; }
			set { _HeadItemTid = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Player_ChangeHead")]
	public class SC_Player_ChangeHead : global::ProtoBuf.IExtensible
	{

		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		/// <summary>
		/// The response holds HeadItemTid at tag 2 after ErrCode, whereas CS_Player_ChangeHead
		/// holds it at tag 1. Code mapping one to the other must copy by property.
		/// </summary>
		private int _HeadItemTid;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"HeadItemTid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HeadItemTid
		{
			get { return _HeadItemTid; }
			set { _HeadItemTid = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Player_ModiSigDesc")]
	public class CS_Player_ModiSigDesc : global::ProtoBuf.IExtensible
	{

		private string _SigDesc;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SigDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string SigDesc
		{
			get { return _SigDesc; }
			set { _SigDesc = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Shares the shape of SC_Player_ChangeHead: ErrCode at tag 1 and SigDesc at tag 2, both
	/// required and so always written.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Player_ModiSigDesc")]
	public class SC_Player_ModiSigDesc : global::ProtoBuf.IExtensible
	{

		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		private string _SigDesc;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SigDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string SigDesc
		{
			get { return _SigDesc; }
			set { _SigDesc = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Unlike in CS_Player_CreatePlayer, NickName sits at tag 1 here and Gender at tag 2. Gender is
	/// optional, so a value of 0 is omitted and read back as 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Player_ChangeNickName")]
	public class CS_Player_ChangeNickName : global::ProtoBuf.IExtensible
	{
		private string _NickName;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string NickName
		{
			get { return _NickName; }
			set { _NickName = value; }
		}

		private int _Gender = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Gender
		{
			get { return _Gender; }
			set { _Gender = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
