/*
 * Carries a player's PlayerId and NickName strings plus HeadId and Level ints as a protobuf-net
 * message. The strings are optional with an empty default, while the ints are always written.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Lobby_PlayerToInvite")]
	public class Lobby_PlayerToInvite : global::ProtoBuf.IExtensible
	{
		public Lobby_PlayerToInvite() {}

		private string _PlayerId = "";
		/// <summary>
		/// Starts as ""; because of DefaultValue("") an empty id is not written, and a message
		/// without field 1 decodes back to "".
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string PlayerId
		{
			get { return _PlayerId; }
			set { _PlayerId = value; }
		}

		private string _NickName = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string NickName
		{
			get { return _NickName; }
			set { _NickName = value; }
		}

		private int _HeadId;
		/// <summary>
		/// Required: written even when 0, so a reader always receives an explicit HeadId.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"HeadId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HeadId
		{
			get { return _HeadId; }
			set { _HeadId = value; }
		}

		private int _Level;
		/// <summary>
		/// No range check on Level; negative values round-trip but encode as ten-byte varints.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Level
		{
			get { return _Level; }
			set { _Level = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
