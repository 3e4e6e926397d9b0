/*
 * Pairs two strings, Key and Val, as a protobuf-net message.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KeyVal")]
	public class KeyVal : global::ProtoBuf.IExtensible
	{
		public KeyVal() {}

		private string _Key = "";
		/// <summary>
		/// Both fields start as "" and DefaultValue("") lets protobuf-net skip writing an empty
		/// value, so an empty string and an absent field decode the same way.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Key", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Key
		{
			get { return _Key; }
			set { _Key = value; }
		}

		private string _Val = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Val", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Val
		{
			get { return _Val; }
			set { _Val = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
