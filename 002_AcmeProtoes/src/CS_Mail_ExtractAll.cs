/*
 * A field-less protobuf-net message; it serializes to zero bytes, so its type is the whole
 * request.
 */
using System;

namespace Acme.Protoes
{
    /// <summary>
    /// 提取所有附件
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Mail_ExtractAll")]
		public class CS_Mail_ExtractAll : global::ProtoBuf.IExtensible
	{
		public CS_Mail_ExtractAll() {}
		
		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Called with createIfMissing true when reading unknown fields, so they can be re-emitted
		/// on write.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


		#endregion
		}

}
