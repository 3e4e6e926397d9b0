/*
 * Binds an int AreaId to an optional Hometown_BuildingData in one protobuf-net message.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Hometown_AreaData")]
	public class Hometown_AreaData : global::ProtoBuf.IExtensible
	{
		public Hometown_AreaData() {}

		private int _AreaId;
		/// <summary>
		/// Always written, including an id of 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AreaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AreaId
		{
			get { return _AreaId; }
			set { _AreaId = value; }
		}

		private Hometown_BuildingData _BuildingData;
		/// <summary>
		/// A null BuildingData is left out of the output, and decoding a message without field 2
		/// leaves it null, so readers must check for null before use.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BuildingData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Hometown_BuildingData BuildingData
		{
			get { return _BuildingData; }
			set { _BuildingData = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
