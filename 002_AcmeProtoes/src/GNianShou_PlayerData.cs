/*
 * Pairs an optional Global_SimplePlayerData with an int HurtNum as one protobuf-net message, used
 * by GNianShou_Data both in HurterRank and as BigHurter_Yestoday.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GNianShou_PlayerData")]
	public class GNianShou_PlayerData : global::ProtoBuf.IExtensible
	{
		public GNianShou_PlayerData() {}

		private Global_SimplePlayerData _PlayerData;
		/// <summary>
		/// A null PlayerData is omitted on the wire, so readers must allow an entry that carries
		/// only HurtNum.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PlayerData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Global_SimplePlayerData PlayerData
		{
			get { return _PlayerData; }
			set { _PlayerData = value; }
		}

		private int _HurtNum;
		/// <summary>
		/// Required, so a HurtNum of 0 is still written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"HurtNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HurtNum
		{
			get { return _HurtNum; }
			set { _HurtNum = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
