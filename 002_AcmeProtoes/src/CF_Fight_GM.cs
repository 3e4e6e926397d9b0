/*
 * Sends a free-form content string as optional field 1.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CF_Fight_GM")]
	public class CF_Fight_GM : global::ProtoBuf.IExtensible
	{
		public CF_Fight_GM() {}

		/// <summary>
		/// Starts empty; with DefaultValue("") protobuf-net skips writing an empty string, so empty
		/// content produces a message with no field 1.
		/// </summary>
		private string _Content = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Content
		{
			get { return _Content; }
			set { _Content = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Keeps fields this type doesn't declare so they survive a read-then-write round trip.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
