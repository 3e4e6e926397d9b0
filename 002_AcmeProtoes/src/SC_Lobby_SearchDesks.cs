/*
 * Reply message "SC_Lobby_SearchDesks" pairing a required ErrCode with a repeated list of
 * Lobby_DeskBaseData. An empty list encodes to nothing.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_SearchDesks")]
	public class SC_Lobby_SearchDesks : global::ProtoBuf.IExtensible
	{
		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		private readonly List<Lobby_DeskBaseData> _DeskDataList = new List<Lobby_DeskBaseData>();
		/// <summary>
		/// Read-only list reference that protobuf-net fills by adding each decoded desk; decoding
		/// into a reused instance appends to earlier results.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"DeskDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Lobby_DeskBaseData> DeskDataList
		{
			get { return _DeskDataList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
