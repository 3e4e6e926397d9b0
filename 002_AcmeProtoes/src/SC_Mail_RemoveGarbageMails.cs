/*
 * Reply message with a required result code (field 1) and a repeated list of mail id strings
 * (field 2). Any unmapped fields are retained through IExtensible.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Mail_RemoveGarbageMails")]
	public class SC_Mail_RemoveGarbageMails : global::ProtoBuf.IExtensible
	{
		public SC_Mail_RemoveGarbageMails() {}

		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		/// <summary>
		/// Filled in place, so it is empty when no ids are sent and never null. Each string is
		/// written as its own field 2 entry, with no packing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _MailIdList = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(2, Name=@"MailIdList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> MailIdList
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
