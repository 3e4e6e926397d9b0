/*
 * Protobuf-net message joining the required int ErrCode (tag 1) and an optional nested
 * Store_GoodsData (tag 2). The nested message is written as a length-delimited field inside this
 * one.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Store_GetGoodsData")]
	public class SC_Store_GetGoodsData : global::ProtoBuf.IExtensible
	{
		public SC_Store_GetGoodsData() {}

		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		private Store_GoodsData _GoodsData;
		/// <summary>
		/// Optional: null is not written, and reading a message that lacks tag 2 leaves GoodsData
		/// null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"GoodsData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Store_GoodsData GoodsData
		{
			get { return _GoodsData; }
			set { _GoodsData = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
