/*
 * Protobuf-net message "SC_Lobby_OtherEnterDesk" carrying one optional Lobby_SeaterInfo under tag
 * 1.
 */
using System;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_OtherEnterDesk")]
	public class SC_Lobby_OtherEnterDesk : global::ProtoBuf.IExtensible
	{
		private Lobby_SeaterInfo _OtherSeater = null;
		/// <summary>
		/// Starts null and is written only when set, so a receiver must allow for null after
		/// decoding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"OtherSeater", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Lobby_SeaterInfo OtherSeater
		{
			get { return _OtherSeater; }
			set { _OtherSeater = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
