/*
 * Protobuf-net message pairing the required int ErrCode (tag 1) with an optional nested
 * PGroup_PGroupData (tag 2). ErrCode is always written, while PGroup is left out of the output
 * when it is null.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_PGroup_GetPGroup")]
	public class SC_PGroup_GetPGroup : global::ProtoBuf.IExtensible
	{
		public SC_PGroup_GetPGroup() {}

		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		private PGroup_PGroupData _PGroup;
		/// <summary>
		/// Not required: a null PGroup is not written, and a message read without tag 2 leaves it
		/// null, so readers must check it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PGroup", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public PGroup_PGroupData PGroup
		{
			get { return _PGroup; }
			set { _PGroup = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
