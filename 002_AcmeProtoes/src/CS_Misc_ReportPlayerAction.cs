/*
 * Request message with two optional strings, ActionName under tag 2 and Para under tag 3,
 * serialized by protobuf-net with an extension store for unknown fields.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Misc_ReportPlayerAction")]
	public class CS_Misc_ReportPlayerAction : global::ProtoBuf.IExtensible
	{
		public CS_Misc_ReportPlayerAction() {}

		private string _ActionName = "";
		/// <summary>
		/// Tags 2 and 3 are the wire identity of these fields; if either number changes, a peer
		/// built from the other schema files the value as an unknown field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ActionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ActionName
		{
			get { return _ActionName; }
			set { _ActionName = value; }
		}

		/// <summary>
		/// Like ActionName, an empty Para is skipped on write, and a reader that finds no tag 3
		/// leaves it as "".
		/// </summary>
		private string _Para = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Para", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Para
		{
			get { return _Para; }
			set { _Para = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
