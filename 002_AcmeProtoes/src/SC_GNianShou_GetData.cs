/*
 * Wraps a single optional GNianShou_Data message as field 1. Any wire fields this contract does
 * not map are kept in an extension store, so they survive a read followed by a rewrite.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_GNianShou_GetData")]
	public class SC_GNianShou_GetData : global::ProtoBuf.IExtensible
	{
		public SC_GNianShou_GetData() {}

		/// <summary>
		/// Null until it is assigned or decoded. While it is null, protobuf-net writes no field 1,
		/// so any code that reads Data must allow for null.
		/// </summary>
		private GNianShou_Data _Data;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public GNianShou_Data Data
		{
			get { return _Data; }
			set { _Data = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
