/*
 * Reply message with a required result code, a required integer Index and a repeated list of TC
 * entries as fields 1 to 3. Unknown fields are retained through the IExtensible hook.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_JuBaoPen_PickAward")]
	public class SC_JuBaoPen_PickAward : global::ProtoBuf.IExtensible
	{
		public SC_JuBaoPen_PickAward() {}

		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		/// <summary>
		/// Required, so it is written even when 0. As a TwosComplement varint, small values such as
		/// 5 take one byte, while any negative value takes ten.
		/// </summary>
		private int _Index;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Index
		{
			get { return _Index; }
			set { _Index = value; }
		}

		/// <summary>
		/// This list is never null and begins empty. Each TC is written as a separate field 3
		/// entry, and decoding appends entries in the order they arrive.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TC> _Awards = new global::System.Collections.Generic.List<TC>();
		[global::ProtoBuf.ProtoMember(3, Name=@"Awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TC> Awards
		{
			get { return _Awards; }
		}

		#region IExtensible

		/// <summary>
		/// Null until first requested with createIfMissing true, so messages that carry no unknown
		/// fields never allocate it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
