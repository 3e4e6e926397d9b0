/*
 * protobuf-net message with a ulong DeskId on tag 2 and an int DeskNum on tag 3, both required; no
 * tag 1 is declared.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GMatch_DeskData")]
	public class GMatch_DeskData : global::ProtoBuf.IExtensible
	{
		public GMatch_DeskData() {}

		private ulong _DeskId;
		/// <summary>
		/// For ulong, TwosComplement is an unsigned varint: values up to 127 take one byte, and the
		/// full 64-bit range takes up to ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DeskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong DeskId
		{
			get { return _DeskId; }
			set { _DeskId = value; }
		}

		private int _DeskNum;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"DeskNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DeskNum
		{
			get { return _DeskNum; }
			set { _DeskNum = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
