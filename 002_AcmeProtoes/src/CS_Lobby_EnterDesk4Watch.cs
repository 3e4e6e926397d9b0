/*
 * Asks to watch a desk named by one required ulong id at tag 1.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Lobby_EnterDesk4Watch")]
	public class CS_Lobby_EnterDesk4Watch : global::ProtoBuf.IExtensible
	{
		public CS_Lobby_EnterDesk4Watch() {}

		/// <summary>
		/// Encoded as an unsigned varint and required, so 0 is sent too; for example, 300 takes two
		/// bytes and values up to 127 take one.
		/// </summary>
		private ulong _DeskId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"DeskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
