/*
 * protobuf-net message for one player entry: an optional nested Global_SimplePlayerData, three
 * required int rankings on tags 2 to 4 and a required double BetRate on tag 5.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GMatch_PbPlayer")]
	public class GMatch_PbPlayer : global::ProtoBuf.IExtensible
	{
		public GMatch_PbPlayer() {}

		private Global_SimplePlayerData _PlayerData;
		/// <summary>
		/// Optional reference: null is allowed and simply not written, so readers of a decoded
		/// message may get null here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PlayerData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Global_SimplePlayerData PlayerData
		{
			get { return _PlayerData; }
			set { _PlayerData = value; }
		}

		private int _DeskRanking_1;
		/// <summary>
		/// The three ranking fields are separate required ints, so each is written even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DeskRanking_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DeskRanking_1
		{
			get { return _DeskRanking_1; }
			set { _DeskRanking_1 = value; }
		}

		private int _DeskRanking_2;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"DeskRanking_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DeskRanking_2
		{
			get { return _DeskRanking_2; }
			set { _DeskRanking_2 = value; }
		}

		private int _DeskRanking_3;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"DeskRanking_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DeskRanking_3
		{
			get { return _DeskRanking_3; }
			set { _DeskRanking_3 = value; }
		}

		private double _BetRate;
		/// <summary>
		/// FixedSize stores the double as 8 raw IEEE 754 bytes, so any value, including fractions
		/// such as 0.5, round-trips exactly.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"BetRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public double BetRate
		{
			get { return _BetRate; }
			set { _BetRate = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
