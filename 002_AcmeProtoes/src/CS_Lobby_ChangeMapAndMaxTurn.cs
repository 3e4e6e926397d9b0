/*
 * Sets two required ints together, a map id at tag 1 and a turn limit at tag 2, both encoded as
 * varints.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Lobby_ChangeMapAndMaxTurn")]
	public class CS_Lobby_ChangeMapAndMaxTurn : global::ProtoBuf.IExtensible
	{
		public CS_Lobby_ChangeMapAndMaxTurn() {}

		private int _MapId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MapId
		{
			get { return _MapId; }
			set { _MapId = value; }
		}

		/// <summary>
		/// No bounds are enforced on the turn count here; 0 or a negative value is serialized like
		/// any other, and negatives take ten bytes.
		/// </summary>
		private int _MaxTurn;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MaxTurn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MaxTurn
		{
			get { return _MaxTurn; }
			set { _MaxTurn = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
