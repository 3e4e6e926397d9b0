/*
 * Request message with no fields; its type carries the whole request. It encodes to nothing unless
 * unknown fields were captured on read.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Vip_PickupVipAwards")]
	public class CS_Vip_PickupVipAwards : global::ProtoBuf.IExtensible
	{
		public CS_Vip_PickupVipAwards() {}


		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Holds unknown fields so they survive re-serialization.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
