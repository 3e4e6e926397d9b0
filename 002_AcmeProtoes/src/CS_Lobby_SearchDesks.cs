/*
 * Wraps one Lobby_SearchDesksOption as protobuf-net message "CS_Lobby_SearchDesks", so the search
 * filter travels as a single nested message under tag 1.
 */
using System;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Lobby_SearchDesks")]
	public class CS_Lobby_SearchDesks : global::ProtoBuf.IExtensible
	{
		private Lobby_SearchDesksOption _Option;
		/// <summary>
		/// DataFormat.Default on a class-typed member means protobuf-net writes it as a
		/// length-prefixed nested message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Option", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Lobby_SearchDesksOption Option
		{
			get { return _Option; }
			set { _Option = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
