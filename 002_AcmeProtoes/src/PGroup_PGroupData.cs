/*
 * Groups two optional PGroup_PlayerData entries, FirstPlayerData and SecondPlayerData, into one
 * protobuf-net message.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PGroup_PGroupData")]
	public class PGroup_PGroupData : global::ProtoBuf.IExtensible
	{
		public PGroup_PGroupData() {}

		private PGroup_PlayerData _FirstPlayerData;
		/// <summary>
		/// Either slot may be null: a null slot is omitted when writing and stays null after
		/// decoding, so a message can carry zero, one or two players and readers must null-check
		/// both.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FirstPlayerData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public PGroup_PlayerData FirstPlayerData
		{
			get { return _FirstPlayerData; }
			set { _FirstPlayerData = value; }
		}

		private PGroup_PlayerData _SecondPlayerData;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SecondPlayerData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public PGroup_PlayerData SecondPlayerData
		{
			get { return _SecondPlayerData; }
			set { _SecondPlayerData = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
