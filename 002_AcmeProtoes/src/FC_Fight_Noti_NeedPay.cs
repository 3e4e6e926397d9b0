/*
 * protobuf-net message with two int ids, PayerSid and IncomerSid, an int Cash amount and a
 * Fight_PayReason enum, all required, on tags 1, 2, 3 and 5.
 */
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_Noti_NeedPay")]
	public class FC_Fight_Noti_NeedPay : global::ProtoBuf.IExtensible
	{
		public FC_Fight_Noti_NeedPay() {}

		private int _PayerSid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PayerSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PayerSid
		{
			get { return _PayerSid; }
			set { _PayerSid = value; }
		}

		private int _IncomerSid;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"IncomerSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int IncomerSid
		{
			get { return _IncomerSid; }
			set { _IncomerSid = value; }
		}

		private int _Cash;
		/// <summary>
		/// A plain varint: the int type allows a negative amount, which would cost ten bytes on the
		/// wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cash
		{
			get { return _Cash; }
			set { _Cash = value; }
		}

		private Fight_PayReason _Reason;
		/// <summary>
		/// Tag 4 is not used here, so an incoming field 4 goes to the extension object; the enum is
		/// written as its underlying value in varint form.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Fight_PayReason Reason
		{
			get { return _Reason; }
			set { _Reason = value; }
		}

		#region IExtensible

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
