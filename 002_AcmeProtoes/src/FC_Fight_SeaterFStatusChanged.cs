/*
 * protobuf-net message pairing a required int SeatId with an optional string ChaStatus on tags 1
 * and 2.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_SeaterFStatusChanged")]
	public class FC_Fight_SeaterFStatusChanged : global::ProtoBuf.IExtensible
	{
		public FC_Fight_SeaterFStatusChanged() {}

		private int _SeatId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SeatId
		{
			get { return _SeatId; }
			set { _SeatId = value; }
		}

		/// <summary>
		/// Starts as the same value DefaultValue declares, so protobuf-net omits the field while it
		/// is unchanged, and a message without tag 2 decodes to that value; a null is not written
		/// either.
		/// </summary>
		private string _ChaStatus = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ChaStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ChaStatus
		{
			get { return _ChaStatus; }
			set { _ChaStatus = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
