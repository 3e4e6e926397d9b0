/*
 * Carries a building's id, level and a 64-bit LastCollectTime as a protobuf-net message, nested
 * optionally inside Hometown_AreaData.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Hometown_BuildingData")]
	public class Hometown_BuildingData : global::ProtoBuf.IExtensible
	{
		public Hometown_BuildingData() {}

		private int _BuildingId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BuildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BuildingId
		{
			get { return _BuildingId; }
			set { _BuildingId = value; }
		}

		private int _Level;
		/// <summary>
		/// The setter stores any value without a range check, so a negative Level is accepted and
		/// encoded as a ten-byte varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Level
		{
			get { return _Level; }
			set { _Level = value; }
		}

		private long _LastCollectTime;
		/// <summary>
		/// The unit of this time value is not fixed by this code; only that all 64 bits round-trip,
		/// and 0 is still written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"LastCollectTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long LastCollectTime
		{
			get { return _LastCollectTime; }
			set { _LastCollectTime = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
