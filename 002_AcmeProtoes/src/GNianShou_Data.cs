/*
 * Holds a protobuf-net message with Hp and MaxHp, a FromTime/ToTime pair, a MyHurt total, a
 * HurterRank list of GNianShou_PlayerData, one optional BigHurter_Yestoday entry and a list of
 * Global_SimplePlayerData. Each property wraps one field, and its ProtoMember number, not its
 * name, identifies it on the wire, so those numbers must match any peer that reads or writes this
 * message. The list properties have no setters: callers fill the existing list in place.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GNianShou_Data")]
	public class GNianShou_Data : global::ProtoBuf.IExtensible
	{
		public GNianShou_Data() {}

		private int _Hp;
		/// <summary>
		/// IsRequired makes the value be written even when it is 0. Nothing ties Hp to MaxHp, so an
		/// Hp above MaxHp or below zero is stored as given, and under TwosComplement a negative
		/// value takes ten bytes as a varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Hp
		{
			get { return _Hp; }
			set { _Hp = value; }
		}

		private int _MaxHp;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MaxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MaxHp
		{
			get { return _MaxHp; }
			set { _MaxHp = value; }
		}

		private long _FromTime;
		/// <summary>
		/// FromTime and ToTime are independent 64-bit values; nothing here enforces FromTime &lt;=
		/// ToTime.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"FromTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long FromTime
		{
			get { return _FromTime; }
			set { _FromTime = value; }
		}

		private long _ToTime;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ToTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long ToTime
		{
			get { return _ToTime; }
			set { _ToTime = value; }
		}

		private int _MyHurt;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"MyHurt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MyHurt
		{
			get { return _MyHurt; }
			set { _MyHurt = value; }
		}

		private readonly global::System.Collections.Generic.List<GNianShou_PlayerData> _HurterRank = new global::System.Collections.Generic.List<GNianShou_PlayerData>();
		/// <summary>
		/// Each entry is written as its own length-delimited field 6 in list order, so any ranking
		/// order is whatever the sender put in the list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name=@"HurterRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GNianShou_PlayerData> HurterRank
		{
			get { return _HurterRank; }
		}

		private GNianShou_PlayerData _BigHurter_Yestoday;
		/// <summary>
		/// Optional reference: when null it is left out of the output, and a message without field
		/// 7 leaves it null after decoding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"BigHurter_Yestoday", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public GNianShou_PlayerData BigHurter_Yestoday
		{
			get { return _BigHurter_Yestoday; }
			set { _BigHurter_Yestoday = value; }
		}

		private readonly global::System.Collections.Generic.List<Global_SimplePlayerData> _Killers_Yestoday = new global::System.Collections.Generic.List<Global_SimplePlayerData>();
		[global::ProtoBuf.ProtoMember(8, Name=@"Killers_Yestoday", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Global_SimplePlayerData> Killers_Yestoday
		{
			get { return _Killers_Yestoday; }
		}

		#region IExtensible

		/// <summary>
		/// Holds fields with unknown numbers met while decoding so they are written back out on
		/// re-encode; GetExtensionObject creates it only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
