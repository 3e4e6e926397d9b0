/*
 * Carries a vote as an optional winner player id string at tag 1 and a required int room id at tag
 * 2.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_GMatch_Vote")]
	public class CS_GMatch_Vote : global::ProtoBuf.IExtensible
	{
		public CS_GMatch_Vote() {}

		/// <summary>
		/// Empty by default, and an empty id is not written, so on the wire it cannot be told apart
		/// from an id that was never set.
		/// </summary>
		private string _WinnerPlayerId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"WinnerPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string WinnerPlayerId
		{
			get { return _WinnerPlayerId; }
			set { _WinnerPlayerId = value; }
		}

		/// <summary>
		/// Written in every case, 0 included, because the member is required.
		/// </summary>
		private int _RoomId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"RoomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RoomId
		{
			get { return _RoomId; }
			set { _RoomId = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
