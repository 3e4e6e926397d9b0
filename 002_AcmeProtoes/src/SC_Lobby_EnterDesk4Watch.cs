/*
 * Reply message with a required result code, an optional nested Lobby_DeskData and an optional
 * SeatId as fields 1 to 3. Extra fields are held through IExtensible.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_EnterDesk4Watch")]
	public class SC_Lobby_EnterDesk4Watch : global::ProtoBuf.IExtensible
	{
		public SC_Lobby_EnterDesk4Watch() {}

		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		/// <summary>
		/// Null unless it is set or present in the data. protobuf-net writes field 2 only when it
		/// is non-null, so code reading it must handle null.
		/// </summary>
		private Lobby_DeskData _DeskData;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"DeskData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Lobby_DeskData DeskData
		{
			get { return _DeskData; }
			set { _DeskData = value; }
		}

		/// <summary>
		/// Optional with an implicit zero default, so a SeatId of 0 is not written. After decoding,
		/// 0 can mean either an explicit zero or no seat field.
		/// </summary>
		private int _SeatId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SeatId
		{
			get { return _SeatId; }
			set { _SeatId = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
