/*
 * Reply message "SC_Lobby_Handup" holding a required ErrCode and an optional SeatId that stays off
 * the wire while it is 0.
 */
using System;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_Handup")]
	public class SC_Lobby_Handup : global::ProtoBuf.IExtensible
	{
		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		private int _SeatId = default(int);
		/// <summary>
		/// Receiver gets 0 both when the sender set 0 and when it sent nothing, because 0 is the
		/// declared default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SeatId
		{
			get { return _SeatId; }
			set { _SeatId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
