/*
 * Reply message with a required int ErrCode under tag 1, an optional AreaLoc string under tag 2
 * and a required int ExtendBuildingId under tag 3. Serialized by protobuf-net, with unknown fields
 * kept in the extension store.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_AirDropExtendBuilding")]
	public class FC_Fight_AirDropExtendBuilding : global::ProtoBuf.IExtensible
	{
		public FC_Fight_AirDropExtendBuilding() {}

		private int _ErrCode;
		/// <summary>
		/// Required, so it is written even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		/// <summary>
		/// Skipped on write when empty; a message with no tag 2 reads back with AreaLoc set to "",
		/// never null.
		/// </summary>
		private string _AreaLoc = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"AreaLoc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string AreaLoc
		{
			get { return _AreaLoc; }
			set { _AreaLoc = value; }
		}

		private int _ExtendBuildingId;
		/// <summary>
		/// Required, so ErrCode 0, an empty AreaLoc and ExtendBuildingId 7 encode as 08 00 18 07,
		/// with tag 2 left out entirely.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ExtendBuildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ExtendBuildingId
		{
			get { return _ExtendBuildingId; }
			set { _ExtendBuildingId = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
