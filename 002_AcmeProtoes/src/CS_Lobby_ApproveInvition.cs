/*
 * Names the inviting player by an optional string id at tag 1 and the desk by a required 64-bit
 * unsigned id at tag 2.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Lobby_ApproveInvition")]
	public class CS_Lobby_ApproveInvition : global::ProtoBuf.IExtensible
	{
		public CS_Lobby_ApproveInvition() {}

		/// <summary>
		/// Empty until set; an empty id is skipped on the wire.
		/// </summary>
		private string _FromPlayerId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FromPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string FromPlayerId
		{
			get { return _FromPlayerId; }
			set { _FromPlayerId = value; }
		}

		/// <summary>
		/// A ulong under TwosComplement is a plain varint, so large desk ids take up to ten bytes;
		/// because the member is required, 0 is also written.
		/// </summary>
		private ulong _DeskId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DeskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong DeskId
		{
			get { return _DeskId; }
			set { _DeskId = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
