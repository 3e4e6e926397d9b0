/*
 * Protocol Buffers wire-format writers and readers for a set of message types, written as paired
 * static Write and Read overloads on the PbSerializer type model. Each Write writes a message's
 * known fields in ascending field-number order, then appends the fields that were stored as
 * extension data. Each Read loops over field headers until the current message or sub-item ends,
 * fills the object field by field, and stores unrecognised field numbers as extension data. Nested
 * messages pass control to the matching overload inside a length-prefixed sub-item. Enums are
 * converted through explicit name-to-number tables in both directions, and any value outside those
 * tables throws.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Acme.Protoes;
#pragma warning disable CS1591, CS0612

namespace Acme.Client
{
	public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel
	{
		private static void Write(Acme.Protoes.Fight_WaitOption_HandFCard obj, ProtoBuf.ProtoWriter writer)
		{
			// The runtime type must match exactly, so an instance of a derived class throws
			// instead of being written as this type.
			if ((object)obj.GetType() != (object)typeof(Acme.Protoes.Fight_WaitOption_HandFCard)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Fight_WaitOption_HandFCard), obj.GetType());
			// Each seat is written as its own field 1 entry in the unpacked form, with a header
			// before every value. A null or empty list writes nothing for field 1.
			System.Collections.Generic.List<int> list1 = obj.HandedFCardSeatList;
			if (list1 != null)
			{
				System.Collections.Generic.List<int> list2 = list1;
				foreach(int val in list2)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32((int)val, writer);
				}
			}
			// Re-emits any unknown fields that an earlier Read stored on this object, after the
			// known fields, so those fields survive a read-then-write round trip.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// obj is null when a fresh object is wanted; otherwise the incoming fields are merged into
		/// it. The object is created only when the first field arrives, or after the loop, so an
		/// empty payload still returns a new, empty instance rather than null.
		/// </summary>
		private static Acme.Protoes.Fight_WaitOption_HandFCard Read(Acme.Protoes.Fight_WaitOption_HandFCard obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the input or of the enclosing sub-item,
			// which ends the loop.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_WaitOption_HandFCard(), reader);
					System.Collections.Generic.List<int> list1 = obj.HandedFCardSeatList ?? new System.Collections.Generic.List<int>();
					// Both encodings of a repeated int are accepted. In the unpacked form (seats 0
					// and 2 as 0x08 0x00 0x08 0x02), TryReadFieldHeader consumes the next header
					// only when it is field 1 again, so one pass reads the whole run. In the
					// packed form (0x0A 0x02 0x00 0x02), the length-delimited block is read as a
					// sub-item until it has no values left.
					if (reader.WireType != ProtoBuf.WireType.String)
					{
 						int num2 = (int)reader.FieldNumber;
 						do
						{
							list1.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(num2));
					} else {
 						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
						{
							list1.Add(reader.ReadInt32());
						}
 						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					// Skips the fallback below, which would otherwise treat field 1 as an unknown
					// field.
					continue;
				}
				// Any other field number is kept as extension data rather than dropped, and Write
				// later puts it back on the wire.
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_WaitOption_HandFCard(), reader);
				reader.AppendExtensionData(obj);
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_WaitOption_HandFCard(), reader);
			return obj;
		}
		/// <summary>
		/// LastPoint is written without a default check, so a value of 0 still produces the two
		/// bytes 0x08 0x00.
		/// </summary>
		private static void Write(Acme.Protoes.Fight_WaitOption_RerollOp obj, ProtoBuf.ProtoWriter writer)
		{
			if ((object)obj.GetType() != (object)typeof(Acme.Protoes.Fight_WaitOption_RerollOp)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Fight_WaitOption_RerollOp), obj.GetType());
			int val1 = obj.LastPoint;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32((int)val1, writer);
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// If field 1 appears more than once, each occurrence overwrites LastPoint, so the last one
		/// wins.
		/// </summary>
		private static Acme.Protoes.Fight_WaitOption_RerollOp Read(Acme.Protoes.Fight_WaitOption_RerollOp obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_WaitOption_RerollOp(), reader);
					int val1 = reader.ReadInt32();
					obj.LastPoint = val1;
					continue;
				}
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_WaitOption_RerollOp(), reader);
				reader.AppendExtensionData(obj);
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_WaitOption_RerollOp(), reader);
			return obj;
		}
		/// <summary>
		/// PayReason and NeedCash are always written, CanUnSell only when true, and each entry of
		/// CantSellAreaIdList as a separate field 4 string.
		/// </summary>
		private static void Write(Acme.Protoes.Fight_WaitOption_SellAreasAndBuildingsOp obj, ProtoBuf.ProtoWriter writer)
		{
			if ((object)obj.GetType() != (object)typeof(Acme.Protoes.Fight_WaitOption_SellAreasAndBuildingsOp)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Fight_WaitOption_SellAreasAndBuildingsOp), obj.GetType());
			Acme.Protoes.Fight_PayReason val1 = obj.PayReason;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			// The mapping goes by enum member name, not by the member's integer value, so
			// Pay_RoadToll always goes out as 31. The wire numbers have gaps, for example none
			// from 1 to 10. An enum value not named below, such as an integer cast to
			// Fight_PayReason, throws after the field header has already been written.
			switch (val1)
			{
				case Acme.Protoes.Fight_PayReason.Pay_Unkown:
					ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_LuckyCard:
					ProtoBuf.ProtoWriter.WriteInt32((int)11, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_BigLuckyCard:
					ProtoBuf.ProtoWriter.WriteInt32((int)12, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_UnluckyCard:
					ProtoBuf.ProtoWriter.WriteInt32((int)13, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_BigUnluckyCard:
					ProtoBuf.ProtoWriter.WriteInt32((int)14, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_LueDuoCard:
					ProtoBuf.ProtoWriter.WriteInt32((int)15, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_JiaoShuiCard:
					ProtoBuf.ProtoWriter.WriteInt32((int)16, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_PassStartBuilding:
					ProtoBuf.ProtoWriter.WriteInt32((int)21, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_ExploreBuilding:
					ProtoBuf.ProtoWriter.WriteInt32((int)22, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_RoadToll:
					ProtoBuf.ProtoWriter.WriteInt32((int)31, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_BuyArea:
					ProtoBuf.ProtoWriter.WriteInt32((int)32, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_BuyBuildings:
					ProtoBuf.ProtoWriter.WriteInt32((int)33, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_SellAreasAndBuildings:
					ProtoBuf.ProtoWriter.WriteInt32((int)34, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_Broken:
					ProtoBuf.ProtoWriter.WriteInt32((int)35, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_Steel:
					ProtoBuf.ProtoWriter.WriteInt32((int)37, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_MedicalFee:
					ProtoBuf.ProtoWriter.WriteInt32((int)38, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_PKDegree:
					ProtoBuf.ProtoWriter.WriteInt32((int)39, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_IncomeTax:
					ProtoBuf.ProtoWriter.WriteInt32((int)51, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_LandTax:
					ProtoBuf.ProtoWriter.WriteInt32((int)52, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_Steel_ZhenJi:
					ProtoBuf.ProtoWriter.WriteInt32((int)53, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_AirBoxBuilding_Gold:
					ProtoBuf.ProtoWriter.WriteInt32((int)54, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_Steel_TuTanShengLing:
					ProtoBuf.ProtoWriter.WriteInt32((int)55, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_Empty_56:
					ProtoBuf.ProtoWriter.WriteInt32((int)56, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_Empty_57:
					ProtoBuf.ProtoWriter.WriteInt32((int)57, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_Empty_58:
					ProtoBuf.ProtoWriter.WriteInt32((int)58, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_Empty_59:
					ProtoBuf.ProtoWriter.WriteInt32((int)59, writer);
					break;
				case Acme.Protoes.Fight_PayReason.Pay_Empty_60:
					ProtoBuf.ProtoWriter.WriteInt32((int)60, writer);
					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, val1);
					break;
			}
			int val2 = obj.NeedCash;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32((int)val2, writer);
			// false is omitted from the wire. A reader that finds no field 3 leaves CanUnSell as
			// it was, which is false on a new object.
			bool val3 = obj.CanUnSell;
			if((val3 != default(bool)))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteBoolean((bool)val3, writer);
			}
			System.Collections.Generic.List<string> list1 = obj.CantSellAreaIdList;
			if (list1 != null)
			{
				System.Collections.Generic.List<string> list2 = list1;
				foreach(string val in list2)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString((string)val, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Fields may arrive in any order. Scalar fields overwrite on repeat, and string-list
		/// entries are appended.
		/// </summary>
		private static Acme.Protoes.Fight_WaitOption_SellAreasAndBuildingsOp Read(Acme.Protoes.Fight_WaitOption_SellAreasAndBuildingsOp obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch(num)
				{
					case 1:
						{
							if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_WaitOption_SellAreasAndBuildingsOp(), reader);
							int val = reader.ReadInt32();
							// Wire numbers map back by name, so wire 11 becomes whatever integer
							// Pay_LuckyCard holds. Any number not listed here, such as 36
							// or 40, throws instead of being kept as an unknown field. This table
							// must stay in step with the one in Write.
							switch (val)
							{
								case 0:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_Unkown);
									break;
								case 11:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_LuckyCard);
									break;
								case 12:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_BigLuckyCard);
									break;
								case 13:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_UnluckyCard);
									break;
								case 14:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_BigUnluckyCard);
									break;
								case 15:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_LueDuoCard);
									break;
								case 16:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_JiaoShuiCard);
									break;
								case 21:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_PassStartBuilding);
									break;
								case 22:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_ExploreBuilding);
									break;
								case 31:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_RoadToll);
									break;
								case 32:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_BuyArea);
									break;
								case 33:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_BuyBuildings);
									break;
								case 34:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_SellAreasAndBuildings);
									break;
								case 35:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_Broken);
									break;
								case 37:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_Steel);
									break;
								case 38:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_MedicalFee);
									break;
								case 39:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_PKDegree);
									break;
								case 51:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_IncomeTax);
									break;
								case 52:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_LandTax);
									break;
								case 53:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_Steel_ZhenJi);
									break;
								case 54:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_AirBoxBuilding_Gold);
									break;
								case 55:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_Steel_TuTanShengLing);
									break;
								case 56:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_Empty_56);
									break;
								case 57:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_Empty_57);
									break;
								case 58:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_Empty_58);
									break;
								case 59:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_Empty_59);
									break;
								case 60:
									val = (int)(Acme.Protoes.Fight_PayReason.Pay_Empty_60);
									break;
								default:
									reader.ThrowEnumException(typeof(Acme.Protoes.Fight_PayReason), val);
									break;
							}
							// By this point val holds the enum's own integer for the wire number,
							// so the cast yields the named member.
							Acme.Protoes.Fight_PayReason val1 = (Acme.Protoes.Fight_PayReason)val;
							obj.PayReason = val1;
						}
						break;
					case 2:
						{
							if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_WaitOption_SellAreasAndBuildingsOp(), reader);
							int val = reader.ReadInt32();
							int val2 = (int)val;
							obj.NeedCash = val2;
						}
						break;
					case 3:
						{
							if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_WaitOption_SellAreasAndBuildingsOp(), reader);
							bool val = reader.ReadBoolean();
							obj.CanUnSell = val;
						}
						break;
					// Strings are length-delimited and have no packed form, so only the unpacked
					// run of consecutive field 4 headers is read here.
					case 4:
						{
							if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_WaitOption_SellAreasAndBuildingsOp(), reader);
							System.Collections.Generic.List<string> list1 = obj.CantSellAreaIdList ?? new System.Collections.Generic.List<string>();
							int num2 = (int)reader.FieldNumber;
							do
							{
								string val = reader.ReadString();
								list1.Add(val);
							}
							while (reader.TryReadFieldHeader(num2));
						}
						break;
					default:
						{
							if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_WaitOption_SellAreasAndBuildingsOp(), reader);
							reader.AppendExtensionData(obj);
						}
						break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_WaitOption_SellAreasAndBuildingsOp(), reader);
			return obj;
		}
		/// <summary>
		/// Cash is always written, each BuildingAreaList entry becomes a field 2 string, and Total
		/// is written only when non-zero. For example, Cash 0, a null list and Total 0 encode as
		/// just 0x08 0x00.
		/// </summary>
		private static void Write(Acme.Protoes.Fight_Wealth obj, ProtoBuf.ProtoWriter writer)
		{
			if ((object)obj.GetType() != (object)typeof(Acme.Protoes.Fight_Wealth)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Fight_Wealth), obj.GetType());
			int val1 = obj.Cash;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32((int)val1, writer);
			System.Collections.Generic.List<string> list1 = obj.BuildingAreaList;
			if (list1 != null)
			{
				System.Collections.Generic.List<string> list2 = list1;
				foreach(string val in list2)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString((string)val, writer);
				}
			}
			// Because a zero Total is skipped, reading into an existing object whose Total is 5
			// leaves it at 5 even if the sender's Total was 0.
			int val2 = obj.Total;
			if((val2 != default(int)))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32((int)val2, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// The same lazy-creation and merge rules as the other readers apply. Field 2 accepts only
		/// the unpacked string form.
		/// </summary>
		private static Acme.Protoes.Fight_Wealth Read(Acme.Protoes.Fight_Wealth obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch(num)
				{
					case 1:
						{
							if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_Wealth(), reader);
							int val = reader.ReadInt32();
							int val1 = (int)val;
							obj.Cash = val1;
						}
						break;
					case 2:
						{
							if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_Wealth(), reader);
							System.Collections.Generic.List<string> list1 = obj.BuildingAreaList ?? new System.Collections.Generic.List<string>();
							int num2 = (int)reader.FieldNumber;
							do
							{
								string val = reader.ReadString();
								list1.Add(val);
							}
							while (reader.TryReadFieldHeader(num2));
						}
						break;
					case 3:
						{
							if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_Wealth(), reader);
							int val = reader.ReadInt32();
							int val2 = (int)val;
							obj.Total = val2;
						}
						break;
					default:
						{
							if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_Wealth(), reader);
							reader.AppendExtensionData(obj);
						}
						break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_Wealth(), reader);
			return obj;
		}
		/// <summary>
		/// PlayerData is written as a length-prefixed sub-message through the Player_PlayerData
		/// overload and is omitted when null. FriendGroup, Lv_ChengZhuFu, BingLi and League are
		/// always written, zeros included.
		/// </summary>
		private static void Write(Acme.Protoes.Friend_FriendData obj, ProtoBuf.ProtoWriter writer)
		{
			if ((object)obj.GetType() != (object)typeof(Acme.Protoes.Friend_FriendData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Friend_FriendData), obj.GetType());
			Acme.Protoes.Player_PlayerData val1 = obj.PlayerData;
			if (val1 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				// StartSubItem and EndSubItem bracket the nested write so that the writer can fill
				// in the sub-message's length prefix.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val1, writer);
				Write(val1, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			Acme.Protoes.Friend_FriendGroup val2 = obj.FriendGroup;
			// Field 2 is always written, so FriendGroup must be Applying or Approved at write
			// time or the whole write throws.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			switch (val2)
			{
				case Acme.Protoes.Friend_FriendGroup.Applying:
					ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
					break;
				case Acme.Protoes.Friend_FriendGroup.Approved:
					ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, val2);
					break;
			}
			// Fields 3 to 5 are plain int32 values with no default check, so each costs at least
			// two bytes even when it is 0.
			int val3 = obj.Lv_ChengZhuFu;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32((int)val3, writer);
			int val4 = obj.BingLi;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32((int)val4, writer);
			int val5 = obj.League;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32((int)val5, writer);
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Field 1 passes the current PlayerData into the nested Read. A second field 1 is
		/// therefore merged into the same Player_PlayerData instead of replacing it.
		/// </summary>
		private static Acme.Protoes.Friend_FriendData Read(Acme.Protoes.Friend_FriendData obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						{
							if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Friend_FriendData(), reader);
							Acme.Protoes.Player_PlayerData val = obj.PlayerData;
							// StartSubItem limits the nested reader to the sub-message's length,
							// so the nested loop stops at its end. EndSubItem then returns the
							// reader to this message's position.
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							Acme.Protoes.Player_PlayerData val1 = Read(val, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							val = val1;
							// The result is assigned only when it is non-null, so an existing
							// PlayerData is never cleared here.
							if (val != null) obj.PlayerData = val;
							break;
						}
					case 2:
						{
							if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Friend_FriendData(), reader);
							int val = reader.ReadInt32();
							// Only wire values 1 and 2 are accepted. A 0, which a sender that
							// writes enum defaults might produce, throws just as any other
							// unlisted number does.
							switch (val)
							{
								case 1:
									val = (int)(Acme.Protoes.Friend_FriendGroup.Applying);
									break;
								case 2:
									val = (int)(Acme.Protoes.Friend_FriendGroup.Approved);
									break;
								default:
									reader.ThrowEnumException(typeof(Acme.Protoes.Friend_FriendGroup), val);
									break;
							}
							Acme.Protoes.Friend_FriendGroup val1 = (Acme.Protoes.Friend_FriendGroup)val;
							obj.FriendGroup = val1;
						}
						break;
					case 3:
						{
							if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Friend_FriendData(), reader);
							int val = reader.ReadInt32();
							int val1 = (int)val;
							obj.Lv_ChengZhuFu = val1;
						}
						break;
					case 4:
						{
							if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Friend_FriendData(), reader);
							int val = reader.ReadInt32();
							int val1 = (int)val;
							obj.BingLi = val1;
						}
						break;
					case 5:
						{
							if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Friend_FriendData(), reader);
							int val = reader.ReadInt32();
							int val1 = (int)val;
							obj.League = val1;
						}
						break;
					default:
						{
							if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Friend_FriendData(), reader);
							reader.AppendExtensionData(obj);
						}
						break;
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Friend_FriendData(), reader);
			return obj;
		}
		/// <summary>
		/// Writes a bare Friend_FriendGroup as field 1, using the same 1/2 table as FriendData. No
		/// type check or extension data applies, because an enum value carries neither.
		/// </summary>
		private static void Write(Acme.Protoes.Friend_FriendGroup val, ProtoBuf.ProtoWriter writer)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			switch (val)
			{
				case Acme.Protoes.Friend_FriendGroup.Applying:
					ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
					break;
				case Acme.Protoes.Friend_FriendGroup.Approved:
					ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
					break;
			}
		}
		/// <summary>
		/// Reads one int32 straight away without reading a field header, so the caller must already
		/// have consumed it. The obj argument is not used. The default return after
		/// ThrowEnumException is reached only if that call returns instead of throwing.
		/// </summary>
		private static Acme.Protoes.Friend_FriendGroup Read(Acme.Protoes.Friend_FriendGroup obj, ProtoBuf.ProtoReader reader)
		{
			Acme.Protoes.Friend_FriendGroup result;
			int num = reader.ReadInt32();
			switch (num)
			{
				case 1:
					result = (Acme.Protoes.Friend_FriendGroup.Applying);
					return result;
				case 2:
					result = (Acme.Protoes.Friend_FriendGroup.Approved);
					return result;
				default:
					reader.ThrowEnumException(typeof(Acme.Protoes.Friend_FriendGroup), num);
					return default(Acme.Protoes.Friend_FriendGroup);
			}
		}
		/// <summary>
		/// Data is written as a length-prefixed sub-message through the Sys_ByteMsgData overload
		/// and is omitted when null, which leaves a message containing only its extension data.
		/// </summary>
		private static void Write(Acme.Protoes.GC_Sys_BroadCastToClient obj, ProtoBuf.ProtoWriter writer)
		{
			if ((object)obj.GetType() != (object)typeof(Acme.Protoes.GC_Sys_BroadCastToClient)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.GC_Sys_BroadCastToClient), obj.GetType());
			Acme.Protoes.Sys_ByteMsgData val1 = obj.Data;
			if (val1 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val1, writer);
				Write(val1, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Field 1 merges into any existing Data through the nested Read, which is bounded by the
		/// sub-item. Data is replaced only when the nested Read returns non-null.
		/// </summary>
		private static Acme.Protoes.GC_Sys_BroadCastToClient Read(Acme.Protoes.GC_Sys_BroadCastToClient obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.GC_Sys_BroadCastToClient(), reader);
					Acme.Protoes.Sys_ByteMsgData val = obj.Data;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					Acme.Protoes.Sys_ByteMsgData val1 = Read(val, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					val = val1;
					if (val != null) obj.Data = val;
					continue;
				}
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.GC_Sys_BroadCastToClient(), reader);
				reader.AppendExtensionData(obj);
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.GC_Sys_BroadCastToClient(), reader);
			return obj;
		}
		/// <summary>
		/// DisconnectReason is a plain int with no enum table, so any value is written unchanged,
		/// always as field 1. A negative value such as -1 takes ten varint bytes, because int32
		/// varints are sign-extended to 64 bits.
		/// </summary>
		private static void Write(Acme.Protoes.GC_Sys_ReadyToDisconnectClient obj, ProtoBuf.ProtoWriter writer)
		{
			if ((object)obj.GetType() != (object)typeof(Acme.Protoes.GC_Sys_ReadyToDisconnectClient)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.GC_Sys_ReadyToDisconnectClient), obj.GetType());
			int val1 = obj.DisconnectReason;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32((int)val1, writer);
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
	}
}

#pragma warning restore CS1591, CS0612
