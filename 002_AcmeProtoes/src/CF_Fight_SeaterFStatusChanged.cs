/*
 * Carries one optional status string at tag 1, encoded as length-prefixed UTF-8.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CF_Fight_SeaterFStatusChanged")]
	public class CF_Fight_SeaterFStatusChanged : global::ProtoBuf.IExtensible
	{
		public CF_Fight_SeaterFStatusChanged() {}

		/// <summary>
		/// Nothing in this type parses or limits the string; it is sent as-is, and an empty value
		/// is omitted because it equals the default.
		/// </summary>
		private string _ChaStatus = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ChaStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ChaStatus
		{
			get { return _ChaStatus; }
			set { _ChaStatus = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
