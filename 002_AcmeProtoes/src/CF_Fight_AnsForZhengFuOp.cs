/*
 * Carries two required ints, a seat id at tag 1 and a selected pattern at tag 2, both as plain
 * varints.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CF_Fight_AnsForZhengFuOp")]
	public class CF_Fight_AnsForZhengFuOp : global::ProtoBuf.IExtensible
	{
		public CF_Fight_AnsForZhengFuOp() {}

		private int _SeatId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SeatId
		{
			get { return _SeatId; }
			set { _SeatId = value; }
		}

		/// <summary>
		/// Nothing here limits which numbers are valid; any int is written, and both fields go on
		/// the wire even at 0 because each is required.
		/// </summary>
		private int _SelectPattern;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SelectPattern", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SelectPattern
		{
			get { return _SelectPattern; }
			set { _SelectPattern = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
