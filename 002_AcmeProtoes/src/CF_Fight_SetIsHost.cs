/*
 * A single required boolean at tag 1, written as a 0/1 varint.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CF_Fight_SetIsHost")]
	public class CF_Fight_SetIsHost : global::ProtoBuf.IExtensible
	{
		public CF_Fight_SetIsHost() {}

		/// <summary>
		/// Defaults to false and, being required, is emitted even then, so an explicit false
		/// reaches the peer.
		/// </summary>
		private bool _IsHost;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"IsHost", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsHost
		{
			get { return _IsHost; }
			set { _IsHost = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
