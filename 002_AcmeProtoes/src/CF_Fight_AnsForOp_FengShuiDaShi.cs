/*
 * Defines a protobuf-net message holding a location string and a required integer. Field 1 is
 * written as a length-prefixed string and field 2 as a varint. Any fields the type doesn't declare
 * are kept in the extension object.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CF_Fight_AnsForOp_FengShuiDaShi")]
	public class CF_Fight_AnsForOp_FengShuiDaShi : global::ProtoBuf.IExtensible
	{
		public CF_Fight_AnsForOp_FengShuiDaShi() {}

		/// <summary>
		/// Starts as the empty string; because of DefaultValue(""), an empty value is left off the
		/// wire.
		/// </summary>
		private string _CraftLoc = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CraftLoc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string CraftLoc
		{
			get { return _CraftLoc; }
			set { _CraftLoc = value; }
		}

		private int _BufOrDebuf;
		/// <summary>
		/// IsRequired makes the integer be written even when it is 0, so field 2 appears in every
		/// serialized message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BufOrDebuf", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BufOrDebuf
		{
			get { return _BufOrDebuf; }
			set { _BufOrDebuf = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
