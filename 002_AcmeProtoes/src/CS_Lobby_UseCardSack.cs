/*
 * Request message with one required 64-bit Eid under tag 1, read and written by protobuf-net;
 * fields it does not recognize are kept in the extension object.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Lobby_UseCardSack")]
	public class CS_Lobby_UseCardSack : global::ProtoBuf.IExtensible
	{
		public CS_Lobby_UseCardSack() {}

		private long _Eid;
		/// <summary>
		/// Required, so Eid is written even when it is 0, as bytes 08 00; a negative Eid, sent as a
		/// plain varint, takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Eid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long Eid
		{
			get { return _Eid; }
			set { _Eid = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
