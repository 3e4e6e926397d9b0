/*
 * Declares no fields, so an instance serializes to zero bytes unless it holds extension data; the
 * message type alone tells the receiver what is meant.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CF_Fight_GetFSeatStast")]
	public class CF_Fight_GetFSeatStast : global::ProtoBuf.IExtensible
	{
		public CF_Fight_GetFSeatStast() {}


		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
