/*
 * Reply message with a required SelfSeatId (field 1), an optional nested Fight_InitData (field 3)
 * and an optional OutToken string (field 4). Field number 2 is not mapped here, so any field 2
 * received ends up in the IExtensible store.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_GetFightInitData")]
	public class SC_Lobby_GetFightInitData : global::ProtoBuf.IExtensible
	{
		public SC_Lobby_GetFightInitData() {}

		/// <summary>
		/// Required, so seat 0 is still written. It is a TwosComplement varint.
		/// </summary>
		private int _SelfSeatId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SelfSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SelfSeatId
		{
			get { return _SelfSeatId; }
			set { _SelfSeatId = value; }
		}

		/// <summary>
		/// Null unless it is set or decoded. protobuf-net skips field 3 when the value is null, so
		/// readers must allow for null.
		/// </summary>
		private Fight_InitData _InitData;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"InitData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Fight_InitData InitData
		{
			get { return _InitData; }
			set { _InitData = value; }
		}

		/// <summary>
		/// Initialized to "" with DefaultValue(""), so an empty token is not serialized and reads
		/// back as "".
		/// </summary>
		private string _OutToken = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"OutToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string OutToken
		{
			get { return _OutToken; }
			set { _OutToken = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
