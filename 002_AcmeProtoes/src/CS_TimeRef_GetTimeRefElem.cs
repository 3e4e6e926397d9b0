/*
 * Request message with one required int Id under tag 1, serialized by protobuf-net, with an
 * extension store for fields outside this schema.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_TimeRef_GetTimeRefElem")]
	public class CS_TimeRef_GetTimeRefElem : global::ProtoBuf.IExtensible
	{
		public CS_TimeRef_GetTimeRefElem() {}

		private int _Id;
		/// <summary>
		/// Always written, even at 0, which goes out as 08 00; negative Ids take ten bytes under
		/// TwosComplement.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
