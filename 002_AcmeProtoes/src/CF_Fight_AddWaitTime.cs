/*
 * Defines a protobuf-net message with an optional string in field 1 and a required int in field 2.
 * Its properties are plain get/set pairs with no checks, and unknown wire fields are kept for
 * round-tripping.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CF_Fight_AddWaitTime")]
	public class CF_Fight_AddWaitTime : global::ProtoBuf.IExtensible
	{
		public CF_Fight_AddWaitTime() {}

		/// <summary>
		/// Initialised to "" to match the DefaultValue below, so a new instance leaves field 1 off
		/// the wire.
		/// </summary>
		private string _ClientOpName = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ClientOpName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ClientOpName
		{
			get { return _ClientOpName; }
			set { _ClientOpName = value; }
		}

		private int _Secs;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Secs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Secs
		{
			get { return _Secs; }
			set { _Secs = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
