/*
 * Pairs an optional area-location string at tag 1 with a required building id int at tag 2.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CF_Fight_BuyExtendBuilding")]
	public class CF_Fight_BuyExtendBuilding : global::ProtoBuf.IExtensible
	{
		public CF_Fight_BuyExtendBuilding() {}

		/// <summary>
		/// An empty location equals the declared default and is left off the wire, so the reader
		/// sees the empty string the field starts with.
		/// </summary>
		private string _AreaLoc = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"AreaLoc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string AreaLoc
		{
			get { return _AreaLoc; }
			set { _AreaLoc = value; }
		}

		/// <summary>
		/// Required, so the id is written even when it is 0; negative values take ten bytes as
		/// TwosComplement varints.
		/// </summary>
		private int _ExtendBuildingId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ExtendBuildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
