/*
 * Carries a list of mail ids for protobuf-net; each id is written as its own tag-1 string, so an
 * empty list adds nothing to the message.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
    /// <summary>
    /// 删除邮件
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Mail_RemoveMails")]
		public class CS_Mail_RemoveMails : global::ProtoBuf.IExtensible
	{
		public CS_Mail_RemoveMails() {}
		
		/// <summary>
		/// Readonly and pre-created so it is never null; deserializing appends into it, so reading
		/// into a reused instance adds to the ids already there.
		/// </summary>
		private readonly System.Collections.Generic.List<string> _MailIdList = new System.Collections.Generic.List<string>();
		/// <summary>
		/// 要删除的邮件编号列表
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"MailIdList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<string> MailIdList
		{
			get { return _MailIdList; }
		}
		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


		#endregion
		}

}
