/*
 * Protobuf-net message "SC_Lobby_InitData" pairing the receiver's SelfSeatId with the full
 * Lobby_DeskData. Both fields are required and written even at default values.
 */
using System;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_InitData")]
	public class SC_Lobby_InitData : global::ProtoBuf.IExtensible
	{
		private int _SelfSeatId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SelfSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SelfSeatId
		{
			get { return _SelfSeatId; }
			set { _SelfSeatId = value; }
		}

		private Lobby_DeskData _DeskData;
		/// <summary>
		/// Required nested message, so unlike SC_Lobby_EnterDesk this field always carries desk
		/// data under tag 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DeskData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Lobby_DeskData DeskData
		{
			get { return _DeskData; }
			set { _DeskData = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
