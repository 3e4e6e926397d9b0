/*
 * Request message with one optional PGroupId string under tag 1, serialized by protobuf-net, with
 * an extension store for fields it does not recognize.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PGroup_EnterPGroup")]
	public class CS_PGroup_EnterPGroup : global::ProtoBuf.IExtensible
	{
		public CS_PGroup_EnterPGroup() {}

		/// <summary>
		/// Empty matches the DefaultValue, so an empty PGroupId is skipped on write and reads back
		/// as "" when tag 1 is absent.
		/// </summary>
		private string _PGroupId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PGroupId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string PGroupId
		{
			get { return _PGroupId; }
			set { _PGroupId = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Keeps unknown tags so a read-modify-write cycle does not lose them.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
