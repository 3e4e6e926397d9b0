/*
 * Converts a set of message classes to and from the protobuf wire format for this partial
 * TypeModel. Each message type has a Write and a Read. Write emits the fields in ascending
 * field-number order and then re-emits any unknown fields held on the object. Read loops over
 * field headers until the reader reports none left, creates the target object on demand, registers
 * it with NoteObject, and stores unrecognised fields as extension data so a later Write can put
 * them back. GetKeyImpl maps a Type to an int key through the knownTypes lookup.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using Acme.Protoes;

namespace Acme.Client
{
	public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Serializes SN_Sys_RegisterNotiServer. obj must be non-null, because the GetType call
		/// below dereferences it. The only known field is Password as field 1, and it is left off
		/// the wire entirely when the value is null.
		/// </summary>
		private static void Write(Acme.Protoes.SN_Sys_RegisterNotiServer obj, ProtoWriter writer)
		{
			// The layout below covers exactly this class, so an instance of a derived type is
			// rejected through ThrowUnexpectedSubtype rather than written without its extra
			// members.
			if (obj.GetType() != typeof(Acme.Protoes.SN_Sys_RegisterNotiServer)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SN_Sys_RegisterNotiServer), obj.GetType());
			string password = obj.Password;
			if (password != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(password, writer);
			}
			// Writes back the unknown fields that Read's default branch collected. A message
			// decoded from a newer schema therefore keeps those fields when it is re-encoded.
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// obj may be an existing instance to merge into, or null to ask for a new one. The loop
		/// stops when ReadFieldHeader returns 0 at the end of the message, so input of zero length
		/// skips the loop and still yields a fresh object rather than null.
		/// </summary>
		private static Acme.Protoes.SN_Sys_RegisterNotiServer Read(Acme.Protoes.SN_Sys_RegisterNotiServer obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					// The object is created only when the first field arrives. It is registered
					// with the reader through NoteObject before any field value is stored on it.
					if (obj == null)
					{
						obj = new Acme.Protoes.SN_Sys_RegisterNotiServer();
						ProtoReader.NoteObject(obj, reader);
					}
					string password;
					password = reader.ReadString();
					// A null result leaves the current Password untouched. If field 1 occurs more
					// than once, the last occurrence wins.
					if (password != null) obj.Password = password;
					break;
					default:
					if (obj == null)
					{
						obj = new Acme.Protoes.SN_Sys_RegisterNotiServer();
						ProtoReader.NoteObject(obj, reader);
					}
					// Field numbers with no case are not discarded. They are appended to the
					// object's extension data, which is why the object must exist before this
					// call.
					reader.AppendExtensionData(obj);
					break;
				}
			}
			// This covers a message with no fields, or a stream already at its end, so callers
			// always receive an instance.
			if (obj == null)
			{
				obj = new Acme.Protoes.SN_Sys_RegisterNotiServer();
				ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

		/// <summary>
		/// Serializes Store_GoodsData. Fields 1 to 8 are int32 values and are always written, even
		/// when zero. Name, Desc and GoodsId_appstore are written only when non-null. BuyedCnt is
		/// written only when it is non-zero, so a BuyedCnt of 0 produces no bytes for field 22.
		/// </summary>
		private static void Write(Acme.Protoes.Store_GoodsData obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(Acme.Protoes.Store_GoodsData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Store_GoodsData), obj.GetType());
			int goodsId = obj.GoodsId;
			// Variant encoding of an int32 uses one byte for values 0 to 127. For example, a
			// GoodsId of 5 costs a header byte plus one value byte, while a negative value is
			// sign-extended to a 10-byte varint.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(goodsId, writer);
			int itemTid = obj.ItemTid;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(itemTid, writer);
			int price_Coin = obj.Price_Coin;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(price_Coin, writer);
			int price_Currency = obj.Price_Currency;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(price_Currency, writer);
			int price_Rmb = obj.Price_Rmb;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(price_Rmb, writer);
			int discount = obj.Discount;
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(discount, writer);
			int cnt = obj.Cnt;
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(cnt, writer);
			int cat = obj.Cat;
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(cat, writer);
			string name = obj.Name;
			if (name != null)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
				ProtoWriter.WriteString(name, writer);
			}
			string desc = obj.Desc;
			if (desc != null)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
				ProtoWriter.WriteString(desc, writer);
			}
			// Field numbers jump from 10 to 21 here. Numbers 11 to 20 have no case in Read, so
			// they fall into the default branch and are kept as extension data.
			string goodsId_appstore = obj.GoodsId_appstore;
			if (goodsId_appstore != null)
			{
				ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
				ProtoWriter.WriteString(goodsId_appstore, writer);
			}
			int buyedCnt = obj.BuyedCnt;
			// Zero is skipped so the message is smaller. On read, an absent field 22 leaves
			// BuyedCnt at whatever the target already holds: the type's initial value for a new
			// object, or the previous value when merging into a passed-in obj.
			if (buyedCnt != default(int))
			{
				ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
				ProtoWriter.WriteInt32(buyedCnt, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Each case repeats the same lazy-create-and-register step before assigning its field, so
		/// whichever field happens to arrive first creates the instance. The int cases assign
		/// unconditionally, including zero. The string cases skip a null result.
		/// </summary>
		private static Acme.Protoes.Store_GoodsData Read(Acme.Protoes.Store_GoodsData obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					if (obj == null)
					{
						obj = new Acme.Protoes.Store_GoodsData();
						ProtoReader.NoteObject(obj, reader);
					}
					int goodsId;
					goodsId = reader.ReadInt32();
					obj.GoodsId = goodsId;
					break;
					case 2:
					if (obj == null)
					{
						obj = new Acme.Protoes.Store_GoodsData();
						ProtoReader.NoteObject(obj, reader);
					}
					int itemTid;
					itemTid = reader.ReadInt32();
					obj.ItemTid = itemTid;
					break;
					case 3:
					if (obj == null)
					{
						obj = new Acme.Protoes.Store_GoodsData();
						ProtoReader.NoteObject(obj, reader);
					}
					int price_Coin;
					price_Coin = reader.ReadInt32();
					obj.Price_Coin = price_Coin;
					break;
					case 4:
					if (obj == null)
					{
						obj = new Acme.Protoes.Store_GoodsData();
						ProtoReader.NoteObject(obj, reader);
					}
					int price_Currency;
					price_Currency = reader.ReadInt32();
					obj.Price_Currency = price_Currency;
					break;
					case 5:
					if (obj == null)
					{
						obj = new Acme.Protoes.Store_GoodsData();
						ProtoReader.NoteObject(obj, reader);
					}
					int price_Rmb;
					price_Rmb = reader.ReadInt32();
					obj.Price_Rmb = price_Rmb;
					break;
					case 6:
					if (obj == null)
					{
						obj = new Acme.Protoes.Store_GoodsData();
						ProtoReader.NoteObject(obj, reader);
					}
					int discount;
					discount = reader.ReadInt32();
					obj.Discount = discount;
					break;
					case 7:
					if (obj == null)
					{
						obj = new Acme.Protoes.Store_GoodsData();
						ProtoReader.NoteObject(obj, reader);
					}
					int cnt;
					cnt = reader.ReadInt32();
					obj.Cnt = cnt;
					break;
					case 8:
					if (obj == null)
					{
						obj = new Acme.Protoes.Store_GoodsData();
						ProtoReader.NoteObject(obj, reader);
					}
					int cat;
					cat = reader.ReadInt32();
					obj.Cat = cat;
					break;
					case 9:
					if (obj == null)
					{
						obj = new Acme.Protoes.Store_GoodsData();
						ProtoReader.NoteObject(obj, reader);
					}
					string name;
					name = reader.ReadString();
					if (name != null) obj.Name = name;
					break;
					case 10:
					if (obj == null)
					{
						obj = new Acme.Protoes.Store_GoodsData();
						ProtoReader.NoteObject(obj, reader);
					}
					string desc;
					desc = reader.ReadString();
					if (desc != null) obj.Desc = desc;
					break;
					case 21:
					if (obj == null)
					{
						obj = new Acme.Protoes.Store_GoodsData();
						ProtoReader.NoteObject(obj, reader);
					}
					string goodsId_appstore;
					goodsId_appstore = reader.ReadString();
					if (goodsId_appstore != null) obj.GoodsId_appstore = goodsId_appstore;
					break;
					case 22:
					if (obj == null)
					{
						obj = new Acme.Protoes.Store_GoodsData();
						ProtoReader.NoteObject(obj, reader);
					}
					int buyedCnt;
					buyedCnt = reader.ReadInt32();
					// An explicit 0 on the wire is still assigned. This overwrites a non-zero
					// BuyedCnt when merging into an existing object, unlike the absent-field case.
					obj.BuyedCnt = buyedCnt;
					break;
					default:
					if (obj == null)
					{
						obj = new Acme.Protoes.Store_GoodsData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null)
			{
				obj = new Acme.Protoes.Store_GoodsData();
				ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

		/// <summary>
		/// Serializes Sys_ByteMsgData. MsgId is always written as field 1. Extend is written as a
		/// length-delimited field 2 only when non-null, so an empty array is still emitted as a
		/// zero-length field while null emits nothing.
		/// </summary>
		private static void Write(Acme.Protoes.Sys_ByteMsgData obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(Acme.Protoes.Sys_ByteMsgData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Sys_ByteMsgData), obj.GetType());
			int msgId = obj.MsgId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(msgId, writer);
			byte[] extend = obj.Extend;
			if (extend != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteBytes(extend, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static Acme.Protoes.Sys_ByteMsgData Read(Acme.Protoes.Sys_ByteMsgData obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					if (obj == null)
					{
						obj = new Acme.Protoes.Sys_ByteMsgData();
						ProtoReader.NoteObject(obj, reader);
					}
					int msgId;
					msgId = reader.ReadInt32();
					obj.MsgId = msgId;
					break;
					case 2:
					if (obj == null)
					{
						obj = new Acme.Protoes.Sys_ByteMsgData();
						ProtoReader.NoteObject(obj, reader);
					}
					byte[] extend;
					// AppendBytes appends the incoming bytes to the array already in obj.Extend
					// instead of replacing it. For example, an existing [1,2] merged with wire
					// bytes [3] becomes [1,2,3], and a field 2 that occurs twice is concatenated.
					extend = ProtoReader.AppendBytes(obj.Extend, reader);
					if (extend != null) obj.Extend = extend;
					break;
					default:
					if (obj == null)
					{
						obj = new Acme.Protoes.Sys_ByteMsgData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null)
			{
				obj = new Acme.Protoes.Sys_ByteMsgData();
				ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

		/// <summary>
		/// Serializes TC as two int32 fields, Tid as 1 and Cnt as 2, both written on every call,
		/// including when zero.
		/// </summary>
		private static void Write(Acme.Protoes.TC obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(Acme.Protoes.TC)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.TC), obj.GetType());
			int tid = obj.Tid;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(tid, writer);
			int cnt = obj.Cnt;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(cnt, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// The two known fields are assigned as they arrive. A repeated field number overwrites the
		/// earlier value, and any other number goes to extension data.
		/// </summary>
		private static Acme.Protoes.TC Read(Acme.Protoes.TC obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					if (obj == null)
					{
						obj = new Acme.Protoes.TC();
						ProtoReader.NoteObject(obj, reader);
					}
					int tid;
					tid = reader.ReadInt32();
					obj.Tid = tid;
					break;
					case 2:
					if (obj == null)
					{
						obj = new Acme.Protoes.TC();
						ProtoReader.NoteObject(obj, reader);
					}
					int cnt;
					cnt = reader.ReadInt32();
					obj.Cnt = cnt;
					break;
					default:
					if (obj == null)
					{
						obj = new Acme.Protoes.TC();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null)
			{
				obj = new Acme.Protoes.TC();
				ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

		/// <summary>
		/// Serializes TCO, which has the same fields 1 and 2 as TC plus OffsetCnt as field 3. All
		/// three are always written.
		/// </summary>
		private static void Write(Acme.Protoes.TCO obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(Acme.Protoes.TCO)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.TCO), obj.GetType());
			int tid = obj.Tid;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(tid, writer);
			int cnt = obj.Cnt;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(cnt, writer);
			int offsetCnt = obj.OffsetCnt;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(offsetCnt, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Mirrors TC's Read with an extra case for field 3. As in the other readers, a message
		/// that carries none of these fields still returns a new, registered instance.
		/// </summary>
		private static Acme.Protoes.TCO Read(Acme.Protoes.TCO obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					if (obj == null)
					{
						obj = new Acme.Protoes.TCO();
						ProtoReader.NoteObject(obj, reader);
					}
					int tid;
					tid = reader.ReadInt32();
					obj.Tid = tid;
					break;
					case 2:
					if (obj == null)
					{
						obj = new Acme.Protoes.TCO();
						ProtoReader.NoteObject(obj, reader);
					}
					int cnt;
					cnt = reader.ReadInt32();
					obj.Cnt = cnt;
					break;
					case 3:
					if (obj == null)
					{
						obj = new Acme.Protoes.TCO();
						ProtoReader.NoteObject(obj, reader);
					}
					int offsetCnt;
					offsetCnt = reader.ReadInt32();
					obj.OffsetCnt = offsetCnt;
					break;
					default:
					if (obj == null)
					{
						obj = new Acme.Protoes.TCO();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null)
			{
				obj = new Acme.Protoes.TCO();
				ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

		/// <summary>
		/// Serializes TimeRef_TimeRefElemData with two int64 fields. LastRefreshTimestamp is always
		/// written. NextRefreshTimestamp is omitted when it is 0, so a zero next time and an unset
		/// one look the same on the wire.
		/// </summary>
		private static void Write(Acme.Protoes.TimeRef_TimeRefElemData obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(Acme.Protoes.TimeRef_TimeRefElemData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.TimeRef_TimeRefElemData), obj.GetType());
			int id = obj.Id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(id, writer);
			long lastRefreshTimestamp = obj.LastRefreshTimestamp;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			// WriteInt64 uses plain varint encoding, so a negative timestamp takes ten bytes,
			// while small positive values stay short.
			ProtoWriter.WriteInt64(lastRefreshTimestamp, writer);
			long nextRefreshTimestamp = obj.NextRefreshTimestamp;
			if (nextRefreshTimestamp != default(long))
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt64(nextRefreshTimestamp, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// The two int64 cases read with ReadInt64 to match the writer. Decoding an int64 field
		/// with ReadInt32 would not round-trip values above the int32 range.
		/// </summary>
		private static Acme.Protoes.TimeRef_TimeRefElemData Read(Acme.Protoes.TimeRef_TimeRefElemData obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					if (obj == null)
					{
						obj = new Acme.Protoes.TimeRef_TimeRefElemData();
						ProtoReader.NoteObject(obj, reader);
					}
					int id;
					id = reader.ReadInt32();
					obj.Id = id;
					break;
					case 2:
					if (obj == null)
					{
						obj = new Acme.Protoes.TimeRef_TimeRefElemData();
						ProtoReader.NoteObject(obj, reader);
					}
					long lastRefreshTimestamp;
					lastRefreshTimestamp = reader.ReadInt64();
					obj.LastRefreshTimestamp = lastRefreshTimestamp;
					break;
					case 3:
					if (obj == null)
					{
						obj = new Acme.Protoes.TimeRef_TimeRefElemData();
						ProtoReader.NoteObject(obj, reader);
					}
					long nextRefreshTimestamp;
					nextRefreshTimestamp = reader.ReadInt64();
					obj.NextRefreshTimestamp = nextRefreshTimestamp;
					break;
					default:
					if (obj == null)
					{
						obj = new Acme.Protoes.TimeRef_TimeRefElemData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null)
			{
				obj = new Acme.Protoes.TimeRef_TimeRefElemData();
				ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

		/// <summary>
		/// Serializes User_PlayerInfo. PlayerId and NickName are written only when non-null.
		/// HeadId, LastValidateTime and IsLocked are always written.
		/// </summary>
		private static void Write(Acme.Protoes.User_PlayerInfo obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(Acme.Protoes.User_PlayerInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.User_PlayerInfo), obj.GetType());
			string playerId = obj.PlayerId;
			if (playerId != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(playerId, writer);
			}
			int headId = obj.HeadId;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(headId, writer);
			string nickName = obj.NickName;
			if (nickName != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(nickName, writer);
			}
			long lastValidateTime = obj.LastValidateTime;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt64(lastValidateTime, writer);
			bool isLocked = obj.IsLocked;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			// A boolean is written as a varint, 1 for true and 0 for false, so IsLocked always
			// costs two bytes including its header.
			ProtoWriter.WriteBoolean(isLocked, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// The string cases skip a null value. The numeric and boolean cases assign whatever is
		/// read, so merging into an existing object overwrites them only when those fields are
		/// present in the input.
		/// </summary>
		private static Acme.Protoes.User_PlayerInfo Read(Acme.Protoes.User_PlayerInfo obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					if (obj == null)
					{
						obj = new Acme.Protoes.User_PlayerInfo();
						ProtoReader.NoteObject(obj, reader);
					}
					string playerId;
					playerId = reader.ReadString();
					if (playerId != null) obj.PlayerId = playerId;
					break;
					case 2:
					if (obj == null)
					{
						obj = new Acme.Protoes.User_PlayerInfo();
						ProtoReader.NoteObject(obj, reader);
					}
					int headId;
					headId = reader.ReadInt32();
					obj.HeadId = headId;
					break;
					case 3:
					if (obj == null)
					{
						obj = new Acme.Protoes.User_PlayerInfo();
						ProtoReader.NoteObject(obj, reader);
					}
					string nickName;
					nickName = reader.ReadString();
					if (nickName != null) obj.NickName = nickName;
					break;
					case 4:
					if (obj == null)
					{
						obj = new Acme.Protoes.User_PlayerInfo();
						ProtoReader.NoteObject(obj, reader);
					}
					long lastValidateTime;
					lastValidateTime = reader.ReadInt64();
					obj.LastValidateTime = lastValidateTime;
					break;
					case 5:
					if (obj == null)
					{
						obj = new Acme.Protoes.User_PlayerInfo();
						ProtoReader.NoteObject(obj, reader);
					}
					bool isLocked;
					isLocked = reader.ReadBoolean();
					obj.IsLocked = isLocked;
					break;
					default:
					if (obj == null)
					{
						obj = new Acme.Protoes.User_PlayerInfo();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null)
			{
				obj = new Acme.Protoes.User_PlayerInfo();
				ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

		/// <summary>
		/// Serializes Vip_VipData as two boolean fields. Both are written even when false, so every
		/// message carries fields 1 and 2 before any extension data.
		/// </summary>
		private static void Write(Acme.Protoes.Vip_VipData obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(Acme.Protoes.Vip_VipData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Vip_VipData), obj.GetType());
			bool isPickupToday = obj.IsPickupToday;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isPickupToday, writer);
			bool isPickupToday2 = obj.IsPickupToday2;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isPickupToday2, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads the two boolean fields. Any other field number is kept as extension data, and an
		/// empty message returns a new instance with both flags at their initial values.
		/// </summary>
		private static Acme.Protoes.Vip_VipData Read(Acme.Protoes.Vip_VipData obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					if (obj == null)
					{
						obj = new Acme.Protoes.Vip_VipData();
						ProtoReader.NoteObject(obj, reader);
					}
					bool isPickupToday;
					isPickupToday = reader.ReadBoolean();
					obj.IsPickupToday = isPickupToday;
					break;
					case 2:
					if (obj == null)
					{
						obj = new Acme.Protoes.Vip_VipData();
						ProtoReader.NoteObject(obj, reader);
					}
					bool isPickupToday2;
					isPickupToday2 = reader.ReadBoolean();
					obj.IsPickupToday2 = isPickupToday2;
					break;
					default:
					if (obj == null)
					{
						obj = new Acme.Protoes.Vip_VipData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null)
			{
				obj = new Acme.Protoes.Vip_VipData();
				ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}
		/// <summary>
		/// Returns the key stored for type in knownTypes. A type that is not in the table yields
		/// -1.
		/// </summary>
		protected override int GetKeyImpl(Type type)
		{
			int key;
			// TryGetValue performs a single lookup and does not throw for a type that is absent.
			if (knownTypes.TryGetValue(type, out key)) return key;
			return -1;
		}
	}
}
