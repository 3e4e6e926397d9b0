/*
 * protobuf-net message carrying one required int, MaxTurnCnt, on tag 1.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_MaxTurnChanged")]
	public class FC_Fight_MaxTurnChanged : global::ProtoBuf.IExtensible
	{
		public FC_Fight_MaxTurnChanged() {}

		private int _MaxTurnCnt;
		/// <summary>
		/// Required, so a count of 0 is still written; TwosComplement gives a varint, so for
		/// example 300 encodes as the two bytes 0xAC 0x02.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MaxTurnCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MaxTurnCnt
		{
			get { return _MaxTurnCnt; }
			set { _MaxTurnCnt = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
