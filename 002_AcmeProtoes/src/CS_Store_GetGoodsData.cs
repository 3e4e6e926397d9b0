/*
 * Request message with one required int GoodsId under tag 1, serialized by protobuf-net; fields it
 * does not know are kept in the extension store.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Store_GetGoodsData")]
	public class CS_Store_GetGoodsData : global::ProtoBuf.IExtensible
	{
		public CS_Store_GetGoodsData() {}

		private int _GoodsId;
		/// <summary>
		/// Required, so GoodsId is always written; for example 300 encodes as 08 AC 02, and a
		/// negative value takes ten bytes as a plain varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int GoodsId
		{
			get { return _GoodsId; }
			set { _GoodsId = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
