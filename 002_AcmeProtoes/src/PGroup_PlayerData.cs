/*
 * Holds a player's id, HeadId, nickname, AccPointCnt and DefaultChaId as a protobuf-net message,
 * used for both slots of PGroup_PGroupData. Its member numbers run from 2 to 6.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PGroup_PlayerData")]
	public class PGroup_PlayerData : global::ProtoBuf.IExtensible
	{
		public PGroup_PlayerData() {}

		private string _PlayerId = "";
		/// <summary>
		/// Protobuf only needs member numbers to be unique, so starting at 2 is valid; a field 1
		/// sent by a peer is kept in the extension object rather than in any property.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string PlayerId
		{
			get { return _PlayerId; }
			set { _PlayerId = value; }
		}

		private int _HeadId;
		/// <summary>
		/// This and the other int members are required and written even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"HeadId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HeadId
		{
			get { return _HeadId; }
			set { _HeadId = value; }
		}

		private string _NickName = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string NickName
		{
			get { return _NickName; }
			set { _NickName = value; }
		}

		private int _AccPointCnt;
		/// <summary>
		/// Negative counts are not rejected; the value is stored and encoded as given.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"AccPointCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AccPointCnt
		{
			get { return _AccPointCnt; }
			set { _AccPointCnt = value; }
		}

		private int _DefaultChaId;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"DefaultChaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DefaultChaId
		{
			get { return _DefaultChaId; }
			set { _DefaultChaId = value; }
		}

		#region IExtensible

		/// <summary>
		/// Unknown field numbers read while decoding are held here and written back on re-encode.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
