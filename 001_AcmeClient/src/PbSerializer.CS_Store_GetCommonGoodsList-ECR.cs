/*
 * Serializes and deserializes a set of protobuf message types using protobuf-net's low-level
 * ProtoWriter and ProtoReader, as private static Write/Read overload pairs on the PbSerializer
 * type model. Each Write first rejects any subclass of its exact message type. It then emits the
 * known fields under fixed field numbers and wire types, and finally writes out whatever
 * unknown-field data the object holds. Each Read loops over field headers, sends known field
 * numbers to property setters and keeps the rest as extension data, so unknown fields that are
 * read in can be written back out. The field numbers and wire types in a Write must match those
 * its paired Read switches on, or values will land in extension data instead of properties.
 */
using System;
using ProtoBuf.Meta;

namespace Acme.Client
{
	public sealed partial class PbSerializer : TypeModel
	{
		/// <summary>
		/// This message has no known fields, so only the type check and the extension data remain.
		/// </summary>
		private static void Write(global::Acme.Protoes.CS_Store_GetCommonGoodsList a, global::ProtoBuf.ProtoWriter b)
		{
			// The Type objects are compared by reference, so any subclass throws instead of being
			// written. A subclass's extra members have no field numbers here and would otherwise
			// be silently left out.
			if((object)a.GetType() != (object)typeof(global::Acme.Protoes.CS_Store_GetCommonGoodsList)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Store_GetCommonGoodsList), a.GetType());
			// With no declared fields, the output is only whatever unknown-field data the object
			// carries.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// A null argument makes Read build a new instance. A non-null one is merged into: fields
		/// present in the stream overwrite its properties, and absent fields keep their current
		/// values.
		/// </summary>
		private static global::Acme.Protoes.CS_Store_GetCommonGoodsList Read(global::Acme.Protoes.CS_Store_GetCommonGoodsList a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			// ReadFieldHeader returns the next field number and returns 0 at the end of the
			// message, which ends the loop.
			while ((num = b.ReadFieldHeader()) > 0)
			{
				// The instance is created on the first field, before that field is consumed, and
				// is registered with the reader through NoteObject.
				if (a == null){a = new global::Acme.Protoes.CS_Store_GetCommonGoodsList(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
				// Every field number is unknown to this message, so each one is stored on the
				// object as extension data.
				b.AppendExtensionData(a);
			}
			// An empty input still produces a fresh instance, so Read never returns null.
			if (a == null){a = new global::Acme.Protoes.CS_Store_GetCommonGoodsList(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
			return a;
		}
		private static void Write(global::Acme.Protoes.CS_Store_GetGoodsData a, global::ProtoBuf.ProtoWriter b)
		{
			if((object)a.GetType() != (object)typeof(global::Acme.Protoes.CS_Store_GetGoodsData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Store_GetGoodsData), a.GetType());
			// GoodsId is written even when it is 0. For example, 300 encodes as tag byte 0x08
			// followed by varint bytes 0xAC 0x02, and 0 encodes as 0x08 0x00. A negative value
			// takes ten varint bytes because int32 varints are sign-extended.
			int num = a.GoodsId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
		private static global::Acme.Protoes.CS_Store_GetGoodsData Read(global::Acme.Protoes.CS_Store_GetGoodsData a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				// Field 1 is always present in output from the matching Write, but Read does not
				// require it. If it is missing, GoodsId keeps the value the instance already had.
				case 1:
					if (a == null){a = new global::Acme.Protoes.CS_Store_GetGoodsData(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
					// If field 1 appears more than once, each occurrence overwrites the last, so
					// the final one wins.
					a.GoodsId = b.ReadInt32();
					break;
				// Unrecognized field numbers are kept, not dropped, so a newer sender's fields
				// survive a read-then-write pass.
				default:
					if (a == null){a = new global::Acme.Protoes.CS_Store_GetGoodsData(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
					b.AppendExtensionData(a);
					break;
				}
			}
			if (a == null){a = new global::Acme.Protoes.CS_Store_GetGoodsData(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
			return a;
		}
		private static void Write(global::Acme.Protoes.CS_Store_GetOrderId a, global::ProtoBuf.ProtoWriter b)
		{
			if((object)a.GetType() != (object)typeof(global::Acme.Protoes.CS_Store_GetOrderId)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Store_GetOrderId), a.GetType());
			// GoodsId is always written, but the two fields after it are conditional.
			int num = a.GoodsId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
			// Extension is written only when it is non-null. An empty string is still written, as
			// tag 0x12 with length 0, so null and "" produce different bytes.
			string s = a.Extension;
			if (s != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteString(s, b);
			}
			int num2 = a.ChannelId;
			// ChannelId is omitted when it is 0. On read, the property is then left untouched, so
			// merging into an existing object keeps its previous ChannelId rather than resetting
			// it to 0.
			if (num2 != default(int))
			{
				// Field 3 with wire type Variant gives tag byte 0x18. A ChannelId of 5, for
				// example, adds the bytes 0x18 0x05.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(num2, b);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
		private static global::Acme.Protoes.CS_Store_GetOrderId Read(global::Acme.Protoes.CS_Store_GetOrderId a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (a == null){a = new global::Acme.Protoes.CS_Store_GetOrderId(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
					a.GoodsId = b.ReadInt32();
					break;
				case 2:
					if (a == null){a = new global::Acme.Protoes.CS_Store_GetOrderId(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
					// Only a non-null result replaces Extension, while an empty string does
					// replace it.
					string s = b.ReadString();
					if (s != null) a.Extension = s;
					break;
				case 3:
					if (a == null){a = new global::Acme.Protoes.CS_Store_GetOrderId(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
					// This accepts field 3 whether or not the sender chose to omit zero values.
					a.ChannelId = b.ReadInt32();
					break;
				default:
					if (a == null){a = new global::Acme.Protoes.CS_Store_GetOrderId(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
					b.AppendExtensionData(a);
					break;
				}
			}
			if (a == null){a = new global::Acme.Protoes.CS_Store_GetOrderId(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
			return a;
		}
		/// <summary>
		/// This has the same empty-message shape as CS_Store_GetCommonGoodsList: no known fields,
		/// only extension data.
		/// </summary>
		private static void Write(global::Acme.Protoes.CS_Store_GetRefreshedGoodsList a, global::ProtoBuf.ProtoWriter b)
		{
			if((object)a.GetType() != (object)typeof(global::Acme.Protoes.CS_Store_GetRefreshedGoodsList)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Store_GetRefreshedGoodsList), a.GetType());
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
		private static global::Acme.Protoes.CS_Store_GetRefreshedGoodsList Read(global::Acme.Protoes.CS_Store_GetRefreshedGoodsList a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (a == null){a = new global::Acme.Protoes.CS_Store_GetRefreshedGoodsList(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
				b.AppendExtensionData(a);
			}
			if (a == null){a = new global::Acme.Protoes.CS_Store_GetRefreshedGoodsList(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
			return a;
		}
		/// <summary>
		/// CS_Store_MatualRefresh also declares no fields, so its bytes consist only of stored
		/// extension data.
		/// </summary>
		private static void Write(global::Acme.Protoes.CS_Store_MatualRefresh a, global::ProtoBuf.ProtoWriter b)
		{
			if((object)a.GetType() != (object)typeof(global::Acme.Protoes.CS_Store_MatualRefresh)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Store_MatualRefresh), a.GetType());
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
		private static global::Acme.Protoes.CS_Store_MatualRefresh Read(global::Acme.Protoes.CS_Store_MatualRefresh a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (a == null){a = new global::Acme.Protoes.CS_Store_MatualRefresh(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
				b.AppendExtensionData(a);
			}
			if (a == null){a = new global::Acme.Protoes.CS_Store_MatualRefresh(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
			return a;
		}
		private static void Write(global::Acme.Protoes.CS_TimeRef_GetTimeRefElem a, global::ProtoBuf.ProtoWriter b)
		{
			if((object)a.GetType() != (object)typeof(global::Acme.Protoes.CS_TimeRef_GetTimeRefElem)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_TimeRef_GetTimeRefElem), a.GetType());
			// Id is always written as field 1, including when it is 0.
			int num = a.Id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
		private static global::Acme.Protoes.CS_TimeRef_GetTimeRefElem Read(global::Acme.Protoes.CS_TimeRef_GetTimeRefElem a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (a == null){a = new global::Acme.Protoes.CS_TimeRef_GetTimeRefElem(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
					a.Id = b.ReadInt32();
					break;
				default:
					if (a == null){a = new global::Acme.Protoes.CS_TimeRef_GetTimeRefElem(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
					b.AppendExtensionData(a);
					break;
				}
			}
			if (a == null){a = new global::Acme.Protoes.CS_TimeRef_GetTimeRefElem(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
			return a;
		}
		/// <summary>
		/// This is another field-less message, so the Write and Read pair only pass extension data
		/// through.
		/// </summary>
		private static void Write(global::Acme.Protoes.CS_TimeRef_GetTimeRefElemList a, global::ProtoBuf.ProtoWriter b)
		{
			if((object)a.GetType() != (object)typeof(global::Acme.Protoes.CS_TimeRef_GetTimeRefElemList)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_TimeRef_GetTimeRefElemList), a.GetType());
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
		private static global::Acme.Protoes.CS_TimeRef_GetTimeRefElemList Read(global::Acme.Protoes.CS_TimeRef_GetTimeRefElemList a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (a == null){a = new global::Acme.Protoes.CS_TimeRef_GetTimeRefElemList(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
				b.AppendExtensionData(a);
			}
			if (a == null){a = new global::Acme.Protoes.CS_TimeRef_GetTimeRefElemList(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
			return a;
		}
		private static void Write(global::Acme.Protoes.CS_User_ValidateToken a, global::ProtoBuf.ProtoWriter b)
		{
			if((object)a.GetType() != (object)typeof(global::Acme.Protoes.CS_User_ValidateToken)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_User_ValidateToken), a.GetType());
			// Token is optional and UId is mandatory, so a null Token gives output that starts
			// directly at field 2 (tag 0x10).
			string s = a.Token;
			if (s != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteString(s, b);
			}
			int num = a.UId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
		private static global::Acme.Protoes.CS_User_ValidateToken Read(global::Acme.Protoes.CS_User_ValidateToken a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (a == null){a = new global::Acme.Protoes.CS_User_ValidateToken(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
					string s = b.ReadString();
					// If the stream has no field 1, the object's existing Token stays as it was,
					// including null on a fresh instance.
					if (s != null) a.Token = s;
					break;
				case 2:
					if (a == null){a = new global::Acme.Protoes.CS_User_ValidateToken(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
					a.UId = b.ReadInt32();
					break;
				default:
					if (a == null){a = new global::Acme.Protoes.CS_User_ValidateToken(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
					b.AppendExtensionData(a);
					break;
				}
			}
			if (a == null){a = new global::Acme.Protoes.CS_User_ValidateToken(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
			return a;
		}
		/// <summary>
		/// This uses the same wire layout as CS_User_ValidateToken, with Token as field 1 and UId
		/// as field 2. Bytes written for either type therefore decode into the other's matching
		/// properties.
		/// </summary>
		private static void Write(global::Acme.Protoes.CS_User_ValidateToken4Pressure a, global::ProtoBuf.ProtoWriter b)
		{
			if((object)a.GetType() != (object)typeof(global::Acme.Protoes.CS_User_ValidateToken4Pressure)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_User_ValidateToken4Pressure), a.GetType());
			string s = a.Token;
			if (s != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteString(s, b);
			}
			int num = a.UId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
		private static global::Acme.Protoes.CS_User_ValidateToken4Pressure Read(global::Acme.Protoes.CS_User_ValidateToken4Pressure a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (a == null){a = new global::Acme.Protoes.CS_User_ValidateToken4Pressure(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
					string s = b.ReadString();
					if (s != null) a.Token = s;
					break;
				case 2:
					if (a == null){a = new global::Acme.Protoes.CS_User_ValidateToken4Pressure(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
					a.UId = b.ReadInt32();
					break;
				default:
					if (a == null){a = new global::Acme.Protoes.CS_User_ValidateToken4Pressure(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
					b.AppendExtensionData(a);
					break;
				}
			}
			if (a == null){a = new global::Acme.Protoes.CS_User_ValidateToken4Pressure(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
			return a;
		}
		/// <summary>
		/// CS_Vip_GetVipData has no declared fields, and the pattern is the same for both VipAwards
		/// messages below it.
		/// </summary>
		private static void Write(global::Acme.Protoes.CS_Vip_GetVipData a, global::ProtoBuf.ProtoWriter b)
		{
			if((object)a.GetType() != (object)typeof(global::Acme.Protoes.CS_Vip_GetVipData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Vip_GetVipData), a.GetType());
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
		private static global::Acme.Protoes.CS_Vip_GetVipData Read(global::Acme.Protoes.CS_Vip_GetVipData a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (a == null){a = new global::Acme.Protoes.CS_Vip_GetVipData(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
				b.AppendExtensionData(a);
			}
			if (a == null){a = new global::Acme.Protoes.CS_Vip_GetVipData(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
			return a;
		}
		private static void Write(global::Acme.Protoes.CS_Vip_PickupVipAwards a, global::ProtoBuf.ProtoWriter b)
		{
			if((object)a.GetType() != (object)typeof(global::Acme.Protoes.CS_Vip_PickupVipAwards)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Vip_PickupVipAwards), a.GetType());
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
		private static global::Acme.Protoes.CS_Vip_PickupVipAwards Read(global::Acme.Protoes.CS_Vip_PickupVipAwards a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (a == null){a = new global::Acme.Protoes.CS_Vip_PickupVipAwards(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
				b.AppendExtensionData(a);
			}
			if (a == null){a = new global::Acme.Protoes.CS_Vip_PickupVipAwards(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
			return a;
		}
		private static void Write(global::Acme.Protoes.CS_Vip_PickupVipAwards2 a, global::ProtoBuf.ProtoWriter b)
		{
			if((object)a.GetType() != (object)typeof(global::Acme.Protoes.CS_Vip_PickupVipAwards2)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Vip_PickupVipAwards2), a.GetType());
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
		private static global::Acme.Protoes.CS_Vip_PickupVipAwards2 Read(global::Acme.Protoes.CS_Vip_PickupVipAwards2 a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (a == null){a = new global::Acme.Protoes.CS_Vip_PickupVipAwards2(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
				b.AppendExtensionData(a);
			}
			if (a == null){a = new global::Acme.Protoes.CS_Vip_PickupVipAwards2(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
			return a;
		}
		private static void Write(global::Acme.Protoes.EC a, global::ProtoBuf.ProtoWriter b)
		{
			if((object)a.GetType() != (object)typeof(global::Acme.Protoes.EC)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.EC), a.GetType());
			// Eid is a 64-bit varint written as field 1 (tag 0x08), and Cnt is a 32-bit varint
			// written as field 2 (tag 0x10). Both are written even when 0. For example, Eid 1 with
			// Cnt 2 gives 08 01 10 02.
			long num = a.Eid;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64(num, b);
			int num2 = a.Cnt;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, b);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
		private static global::Acme.Protoes.EC Read(global::Acme.Protoes.EC a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (a == null){a = new global::Acme.Protoes.EC(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
					// Reading with ReadInt64 pairs with the WriteInt64 on the write side. Reading
					// field 1 as Int32 would fail or truncate for values above the int range.
					a.Eid = b.ReadInt64();
					break;
				case 2:
					if (a == null){a = new global::Acme.Protoes.EC(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
					a.Cnt = b.ReadInt32();
					break;
				default:
					if (a == null){a = new global::Acme.Protoes.EC(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
					b.AppendExtensionData(a);
					break;
				}
			}
			if (a == null){a = new global::Acme.Protoes.EC(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
			return a;
		}
		private static void Write(global::Acme.Protoes.ECE a, global::ProtoBuf.ProtoWriter b)
		{
			// ECE has the same first two fields as EC, plus an optional byte array in field 3.
			if((object)a.GetType() != (object)typeof(global::Acme.Protoes.ECE)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.ECE), a.GetType());
			long num = a.Eid;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64(num, b);
			int num2 = a.Cnt;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, b);
			// Extend is written only when it is non-null. A zero-length array is still written as
			// tag 0x1A followed by length 0.
			byte[] array = a.Extend;
			if (array != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteBytes(array, b);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
		private static global::Acme.Protoes.ECE Read(global::Acme.Protoes.ECE a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (a == null){a = new global::Acme.Protoes.ECE(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
					a.Eid = b.ReadInt64();
					break;
				case 2:
					if (a == null){a = new global::Acme.Protoes.ECE(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
					a.Cnt = b.ReadInt32();
					break;
				case 3:
					if (a == null){a = new global::Acme.Protoes.ECE(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
					// AppendBytes concatenates the incoming bytes onto any array Extend already
					// holds instead of replacing it. When merging into an object whose Extend has
					// 2 bytes, a 3-byte field produces a 5-byte array.
					byte[] array = global::ProtoBuf.ProtoReader.AppendBytes(a.Extend, b);
					// Extend is only reassigned when AppendBytes returns an array, so a null
					// result leaves the existing value in place.
					if (array != null) a.Extend = array;
					break;
				default:
					if (a == null){a = new global::Acme.Protoes.ECE(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
					b.AppendExtensionData(a);
					break;
				}
			}
			if (a == null){a = new global::Acme.Protoes.ECE(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
			return a;
		}
		private static void Write(global::Acme.Protoes.ECO a, global::ProtoBuf.ProtoWriter b)
		{
			if((object)a.GetType() != (object)typeof(global::Acme.Protoes.ECO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.ECO), a.GetType());
			long num = a.Eid;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64(num, b);
			int num2 = a.Cnt;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, b);
			// OffsetCnt is field 3 and, like Eid and Cnt, is written unconditionally.
			int num3 = a.OffsetCnt;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(num3, b);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
		private static global::Acme.Protoes.ECO Read(global::Acme.Protoes.ECO a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (a == null){a = new global::Acme.Protoes.ECO(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
					a.Eid = b.ReadInt64();
					break;
				case 2:
					if (a == null){a = new global::Acme.Protoes.ECO(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
					a.Cnt = b.ReadInt32();
					break;
				case 3:
					if (a == null){a = new global::Acme.Protoes.ECO(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
					// Fields can arrive in any order. A sender that puts field 3 before field 1
					// still fills all three properties.
					a.OffsetCnt = b.ReadInt32();
					break;
				default:
					if (a == null){a = new global::Acme.Protoes.ECO(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
					b.AppendExtensionData(a);
					break;
				}
			}
			if (a == null){a = new global::Acme.Protoes.ECO(); global::ProtoBuf.ProtoReader.NoteObject(a, b);}
			return a;
		}
		private static void Write(global::Acme.Protoes.ECR a, global::ProtoBuf.ProtoWriter b)
		{
			if((object)a.GetType() != (object)typeof(global::Acme.Protoes.ECR)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.ECR), a.GetType());
			// ECR shares the Eid/Cnt layout of fields 1 and 2 with EC, ECE and ECO, so those two
			// fields decode the same way across all four types.
			long num = a.Eid;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64(num, b);
			int num2 = a.Cnt;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, b);
			// Reason is optional and written as field 3 only when it is non-null. A null Reason
			// gives output identical to an EC with the same Eid and Cnt.
			string s = a.Reason;
			if (s != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteString(s, b);
			}
			// Unknown-field data goes last, after all known fields, as in every Write here.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
	}
}
