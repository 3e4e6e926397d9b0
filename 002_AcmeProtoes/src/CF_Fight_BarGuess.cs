/*
 * A one-field message whose required boolean at tag 1 is serialized as a 0/1 varint.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CF_Fight_BarGuess")]
	public class CF_Fight_BarGuess : global::ProtoBuf.IExtensible
	{
		public CF_Fight_BarGuess() {}

		/// <summary>
		/// Defaults to false; because it is required, a false guess is still written rather than
		/// omitted.
		/// </summary>
		private bool _IsBig;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"IsBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsBig
		{
			get { return _IsBig; }
			set { _IsBig = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
