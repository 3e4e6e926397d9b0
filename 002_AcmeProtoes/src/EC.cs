/*
 * Message holding a required long Eid under tag 1 and a required int Cnt under tag 2. Both fields
 * are always written by protobuf-net, and unknown fields are kept in the extension store.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EC")]
	public class EC : global::ProtoBuf.IExtensible
	{
		public EC() {}

		private long _Eid;
		/// <summary>
		/// Eid 1 with Cnt 2 encodes as the four bytes 08 01 10 02.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Eid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long Eid
		{
			get { return _Eid; }
			set { _Eid = value; }
		}

		private int _Cnt;
		/// <summary>
		/// Required, so a Cnt of 0 is still sent as 10 00 rather than left out.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cnt
		{
			get { return _Cnt; }
			set { _Cnt = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
