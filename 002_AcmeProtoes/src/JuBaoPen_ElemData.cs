/*
 * Describes one element by an int Id, an IsPicked flag and a list of TC awards as a protobuf-net
 * message.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"JuBaoPen_ElemData")]
	public class JuBaoPen_ElemData : global::ProtoBuf.IExtensible
	{
		public JuBaoPen_ElemData() {}

		private int _Id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		private bool _IsPicked;
		/// <summary>
		/// Required, so false is written explicitly rather than omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"IsPicked", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsPicked
		{
			get { return _IsPicked; }
			set { _IsPicked = value; }
		}

		private readonly global::System.Collections.Generic.List<TC> _Awards = new global::System.Collections.Generic.List<TC>();
		/// <summary>
		/// No setter: callers add to the existing list. Under protobuf merge rules, decoding into
		/// an instance that already has entries appends to them, so clear the list before reusing
		/// an object.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"Awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
