/*
 * Wraps a single required int, Point, as protobuf field 1 of this contract. The property stores
 * whatever value it is given.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CF_Fight_AnsForAssignRollOp")]
	public class CF_Fight_AnsForAssignRollOp : global::ProtoBuf.IExtensible
	{
		public CF_Fight_AnsForAssignRollOp() {}

		private int _Point;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Point
		{
			get { return _Point; }
			set { _Point = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Lazily gets or creates the store for unknown fields read during deserialization, so that
		/// serialising the message again does not drop them.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
