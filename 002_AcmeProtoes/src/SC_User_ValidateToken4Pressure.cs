/*
 * Protobuf-net message with three required ints, ErrCode, CurSeg and MaxSet (tags 1 to 3),
 * followed by a repeated User_PlayerInfo list at tag 4. The three ints are always written, 0
 * included, and the list is read-only and starts empty.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_User_ValidateToken4Pressure")]
	public class SC_User_ValidateToken4Pressure : global::ProtoBuf.IExtensible
	{
		public SC_User_ValidateToken4Pressure() {}

		private int _ErrCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		private int _CurSeg;
		/// <summary>
		/// CurSeg and MaxSet are separate required varints. This class sets no relation between
		/// them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CurSeg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int CurSeg
		{
			get { return _CurSeg; }
			set { _CurSeg = value; }
		}

		private int _MaxSet;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"MaxSet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MaxSet
		{
			get { return _MaxSet; }
			set { _MaxSet = value; }
		}

		/// <summary>
		/// Never null. It uses the same User_PlayerInfo element type as SC_User_ValidateToken and
		/// writes one tag 4 entry per player, so an empty list adds nothing to the output.
		/// </summary>
		private readonly global::System.Collections.Generic.List<User_PlayerInfo> _PlayerInfoList = new global::System.Collections.Generic.List<User_PlayerInfo>();
		[global::ProtoBuf.ProtoMember(4, Name=@"PlayerInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<User_PlayerInfo> PlayerInfoList
		{
			get { return _PlayerInfoList; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
