/*
 * Has the same wire shape as the other seat-targeting answer: one required int at tag 1 plus a
 * store for unrecognised fields.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CF_Fight_AnsForOp_ShenBingTianJiang")]
	public class CF_Fight_AnsForOp_ShenBingTianJiang : global::ProtoBuf.IExtensible
	{
		public CF_Fight_AnsForOp_ShenBingTianJiang() {}

		/// <summary>
		/// Defaults to 0 until set, and that 0 is still sent because the member is marked required.
		/// </summary>
		private int _TarSeatId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TarSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TarSeatId
		{
			get { return _TarSeatId; }
			set { _TarSeatId = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
