/*
 * Protobuf-net message of three required ints: Tid and Cnt at tags 1 and 2, the same tags TC uses,
 * plus OffsetCnt at tag 3.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TCO")]
	public class TCO : global::ProtoBuf.IExtensible
	{
		public TCO() {}

		private int _Tid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Tid
		{
			get { return _Tid; }
			set { _Tid = value; }
		}

		private int _Cnt;
		/// <summary>
		/// Every field is required and written even at 0. The class holds no rule linking Cnt and
		/// OffsetCnt.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cnt
		{
			get { return _Cnt; }
			set { _Cnt = value; }
		}

		private int _OffsetCnt;
		/// <summary>
		/// TwosComplement varint, so OffsetCnt may be negative at a size cost: -1 encodes in ten
		/// bytes, 1 in one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"OffsetCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int OffsetCnt
		{
			get { return _OffsetCnt; }
			set { _OffsetCnt = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
