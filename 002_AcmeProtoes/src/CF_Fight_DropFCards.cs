/*
 * Uses the same repeated-string layout as the action-card drop message: tag 1 carries each entity
 * id as a separate entry.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CF_Fight_DropFCards")]
	public class CF_Fight_DropFCards : global::ProtoBuf.IExtensible
	{
		public CF_Fight_DropFCards() {}

		/// <summary>
		/// The list is created once and never swapped; deserializing into an instance that already
		/// holds ids appends to them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _EidList = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(1, Name=@"EidList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> EidList
		{
			get { return _EidList; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
