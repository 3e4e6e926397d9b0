/*
 * Protobuf-net message "Lobby_FightResult" pairing a SeaterId with an OutToken and an IsWin flag,
 * all three required and written even at their default values.
 */
using System;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Lobby_FightResult")]
	public class Lobby_FightResult : global::ProtoBuf.IExtensible
	{
		private int _SeaterId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeaterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SeaterId
		{
			get { return _SeaterId; }
			set { _SeaterId = value; }
		}

		private int _OutToken;
		/// <summary>
		/// An int here, while Lobby_CreateDeskOption.OutToken is a string, so a value cannot pass
		/// from one field to the other without conversion.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"OutToken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int OutToken
		{
			get { return _OutToken; }
			set { _OutToken = value; }
		}

		private bool _IsWin;
		/// <summary>
		/// Required, so false is still written explicitly, as tag 3 followed by a zero byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"IsWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsWin
		{
			get { return _IsWin; }
			set { _IsWin = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
