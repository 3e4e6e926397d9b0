/*
 * Carries two area-location strings as protobuf fields 1 and 2. Neither is required, and each
 * starts as the empty string, which protobuf-net treats as the default and omits from the output.
 * Unknown fields met while reading are held by the extension object, so a re-serialized message
 * keeps them.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CF_Fight_AnsForOp_MoveBuilding")]
	public class CF_Fight_AnsForOp_MoveBuilding : global::ProtoBuf.IExtensible
	{
		public CF_Fight_AnsForOp_MoveBuilding() {}

		private string _AreaLoc_A = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"AreaLoc_A", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string AreaLoc_A
		{
			get { return _AreaLoc_A; }
			set { _AreaLoc_A = value; }
		}

		/// <summary>
		/// Tag 2 must match the peer's schema; swapping the tags of A and B would exchange the two
		/// locations on the wire.
		/// </summary>
		private string _AreaLoc_B = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"AreaLoc_B", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string AreaLoc_B
		{
			get { return _AreaLoc_B; }
			set { _AreaLoc_B = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
