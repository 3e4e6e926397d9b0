/*
 * Carries an ErrCode, an optional QuestTag string, a QuestId and a list of TC awards as a
 * protobuf-net message.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Activity_FinishQuest")]
	public class SC_Activity_FinishQuest : global::ProtoBuf.IExtensible
	{
		public SC_Activity_FinishQuest() {}

		private int _ErrCode;
		/// <summary>
		/// Always written, even 0. This message gives no meaning to particular codes, and the other
		/// fields are filled or left at their defaults whatever its value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		private string _QuestTag = "";
		/// <summary>
		/// An empty tag is not written and decodes back to "".
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"QuestTag", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string QuestTag
		{
			get { return _QuestTag; }
			set { _QuestTag = value; }
		}

		private int _QuestId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"QuestId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int QuestId
		{
			get { return _QuestId; }
			set { _QuestId = value; }
		}

		private readonly global::System.Collections.Generic.List<TC> _Awards = new global::System.Collections.Generic.List<TC>();
		/// <summary>
		/// The list is created with the object and exposed read-only, so callers fill it in place;
		/// an empty list writes nothing for field 4, and a reader then gets an empty list, not
		/// null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"Awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TC> Awards
		{
			get { return _Awards; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
