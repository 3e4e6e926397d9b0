/*
 * Converts several lobby messages and two enums between objects and the protobuf wire format,
 * using protobuf-net's ProtoReader and ProtoWriter. Each Write emits a message's fields in
 * field-number order. Each Read loops over incoming field headers, dispatches on the field number,
 * and merges the values into an instance it creates when it first needs one. Messages nest from
 * Lobby_FightChaResult to Lobby_FSeatStast, and from there to repeated IdTimes entries and a
 * Global_TurnAna. Every nested value is wrapped in a StartSubItem and EndSubItem pair so the
 * reader or writer tracks that value's length. Fields with numbers the code does not know are kept
 * as extension data, so they survive a read followed by a write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Acme.Protoes;

namespace Acme.Client
{
    public sealed partial class PbSerializer : TypeModel { 
/// <summary>
/// Reads a Lobby_FightChaResult from the current message or sub-item, and merges into instance when
/// one is passed in. Fields 1 to 4 are the varint integers GroupId, SeatId, Cash and Total, and
/// field 5 is the nested Lobby_FSeatStast. If the same scalar field appears twice, the later value
/// overwrites the earlier one, so the last value on the wire wins.
/// </summary>
private static global::Acme.Protoes.Lobby_FightChaResult Read(global::Acme.Protoes.Lobby_FightChaResult instance, ProtoReader source)
{
		int num;

		// ReadFieldHeader returns 0 when the enclosing message or sub-item has no bytes left,
		// which ends the loop. Otherwise it returns the field number; for example, header byte
		// 0x10 gives field 2 with the varint wire type.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			
			if (num != 1)
			{
				
				if (num != 2)
				{
					
					if (num != 3)
					{
						
						if (num != 4)
						{
							
							if (num != 5)
							{
								
								// Field numbers other than 1 to 5 land here. The instance is
								// created first so the unknown field's raw bytes have an object to
								// attach to. AppendExtensionData then consumes the field so the
								// loop can move on to the next header.
								if (instance == null)
								{
									// The object is created only when the first field arrives.
									// NoteObject registers it with the reader before any of its
									// contents are read, and every branch repeats this step.
									global::Acme.Protoes.Lobby_FightChaResult created = new global::Acme.Protoes.Lobby_FightChaResult();
									ProtoReader.NoteObject(created, source);
									instance = created;
								}
								source.AppendExtensionData(instance);
								continue;
							}
							
							if (instance == null)
							{
								global::Acme.Protoes.Lobby_FightChaResult created = new global::Acme.Protoes.Lobby_FightChaResult();
								ProtoReader.NoteObject(created, source);
								instance = created;
							}
							// The existing SeatStast, if any, is passed to the nested Read. Fields
							// from a second field-5 entry are then merged into that object instead
							// of replacing it.
							global::Acme.Protoes.Lobby_FSeatStast existing = instance.SeatStast;
							// StartSubItem reads the length prefix and limits the reader to that
							// many bytes, so the nested loop's ReadFieldHeader returns 0 at the
							// end of the sub-message. EndSubItem must follow with the same token
							// to restore the outer limit.
							ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
							// This calls the Lobby_FSeatStast overload. That Read returns either
							// the object it was given or a new one, and the result is stored back
							// on SeatStast.
							global::Acme.Protoes.Lobby_FSeatStast subtype = Read(existing, source);
							ProtoReader.EndSubItem(token, source);
							global::Acme.Protoes.Lobby_FSeatStast seatStast = subtype;
							if (seatStast != null)
							{
								instance.SeatStast = seatStast;
								continue;
							}
							continue;
						}
						else
						{
							if (instance == null)
							{
								global::Acme.Protoes.Lobby_FightChaResult created = new global::Acme.Protoes.Lobby_FightChaResult();
								ProtoReader.NoteObject(created, source);
								instance = created;
							}
							instance.Total = source.ReadInt32();
							continue;
						}
					}
					else
					{
						if (instance == null)
						{
							global::Acme.Protoes.Lobby_FightChaResult created = new global::Acme.Protoes.Lobby_FightChaResult();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						instance.Cash = source.ReadInt32();
						continue;
					}
				}
				else
				{
					if (instance == null)
					{
						global::Acme.Protoes.Lobby_FightChaResult created = new global::Acme.Protoes.Lobby_FightChaResult();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.SeatId = source.ReadInt32();
					continue;
				}
			}
			else
			{
				if (instance == null)
				{
					global::Acme.Protoes.Lobby_FightChaResult created = new global::Acme.Protoes.Lobby_FightChaResult();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.GroupId = source.ReadInt32();
				continue;
			}
		}
		// When there are no fields at all, such as an empty sub-message of length 0, the loop
		// never runs and a new default object is created here. As a result, this method never
		// returns null.
		global::Acme.Protoes.Lobby_FightChaResult result;
		if (instance == null)
		{
			global::Acme.Protoes.Lobby_FightChaResult created = new global::Acme.Protoes.Lobby_FightChaResult();
			ProtoReader.NoteObject(created, source);
			result = created;
		}
		else
		{
			result = instance;
		}
		return result;
}
/// <summary>
/// Writes a Lobby_FightResult as three varint fields: SeaterId (1), OutToken (2) and IsWin (3). All
/// three are written even when they hold zero or false, so a reader always sees each header.
/// </summary>
private static void Write(global::Acme.Protoes.Lobby_FightResult instance, ProtoWriter dest)
{
		// Only the exact type is accepted. A derived instance goes to ThrowUnexpectedSubtype,
		// because this method writes only these three fields.
		Type type = instance.GetType();
		if (type != typeof(global::Acme.Protoes.Lobby_FightResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Lobby_FightResult), type);
		}
		// SeaterId goes out as header byte 0x08 (field 1, varint) followed by its value; for
		// example, 3 becomes the single byte 0x03.
		int seaterId = instance.SeaterId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(seaterId, dest);
		int outToken = instance.OutToken;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(outToken, dest);
		// IsWin is a varint like the integers: true is written as 1 and false as 0, after header
		// byte 0x18 (field 3, wire type 0).
		bool isWin = instance.IsWin;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(isWin, dest);
		// Unknown fields captured by an earlier Read are written last, after all the known fields.
		ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Reads a Lobby_FightResult with the same dispatch shape as the other Read methods. Fields 1 and 2
/// are integers, field 3 is a boolean, and any other field number is kept as extension data.
/// </summary>
private static global::Acme.Protoes.Lobby_FightResult Read(global::Acme.Protoes.Lobby_FightResult instance, ProtoReader source)
{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			
			if (num != 1)
			{
				
				if (num != 2)
				{
					
					if (num != 3)
					{
						
						if (instance == null)
						{
							global::Acme.Protoes.Lobby_FightResult created = new global::Acme.Protoes.Lobby_FightResult();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						source.AppendExtensionData(instance);
						continue;
					}
					
					if (instance == null)
					{
						global::Acme.Protoes.Lobby_FightResult created = new global::Acme.Protoes.Lobby_FightResult();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					bool isWin = source.ReadBoolean();
					instance.IsWin = isWin;
					continue;
				}
				else
				{
					if (instance == null)
					{
						global::Acme.Protoes.Lobby_FightResult created = new global::Acme.Protoes.Lobby_FightResult();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.OutToken = source.ReadInt32();
					continue;
				}
			}
			else
			{
				if (instance == null)
				{
					global::Acme.Protoes.Lobby_FightResult created = new global::Acme.Protoes.Lobby_FightResult();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.SeaterId = source.ReadInt32();
				continue;
			}
		}
		global::Acme.Protoes.Lobby_FightResult result;
		if (instance == null)
		{
			global::Acme.Protoes.Lobby_FightResult created = new global::Acme.Protoes.Lobby_FightResult();
			ProtoReader.NoteObject(created, source);
			result = created;
		}
		else
		{
			result = instance;
		}
		return result;
}
/// <summary>
/// Writes a Lobby_FSeatStast in field order 1 to 12: two scalars, five repeated IdTimes lists, the
/// optional TurnAna message, four integer counters, and then extension data. Fields 9 to 12 are
/// written even when they are zero.
/// </summary>
private static void Write(global::Acme.Protoes.Lobby_FSeatStast instance, ProtoWriter dest)
{
		Type type = instance.GetType();
		if (type != typeof(global::Acme.Protoes.Lobby_FSeatStast))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Lobby_FSeatStast), type);
		}
		int seatId = instance.SeatId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(seatId, dest);
		bool isAllMyAreas = instance.IsAllMyAreas;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(isAllMyAreas, dest);
		List<global::Acme.Protoes.Lobby_FSeatStast.IdTimes> aaData_Basic = instance.AnaData_Basic;
		// A null list writes nothing, which a reader sees the same as an empty list: no field-3
		// entries at all.
		if (aaData_Basic != null)
		{
			foreach (global::Acme.Protoes.Lobby_FSeatStast.IdTimes current in aaData_Basic)
			{
				// Each list element is written as its own field-3 entry with wire type String
				// (length-delimited), so the header byte is 0x1A, which is (3 << 3) | 2. Message
				// elements are never packed, so a list of three elements produces three headers.
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				// StartSubItem reserves space for the length prefix, and EndSubItem fills it in
				// once the element's bytes are known. The pair must therefore wrap exactly one
				// element Write.
				ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				PbSerializer.Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		List<global::Acme.Protoes.Lobby_FSeatStast.IdTimes> aaData_EquipCardUseTime = instance.AnaData_EquipCardUseTime;
		if (aaData_EquipCardUseTime != null)
		{
			foreach (global::Acme.Protoes.Lobby_FSeatStast.IdTimes current2 in aaData_EquipCardUseTime)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoBuf.SubItemToken token2 = ProtoWriter.StartSubItem(current2, dest);
				PbSerializer.Write(current2, dest);
				ProtoWriter.EndSubItem(token2, dest);
			}
		}
		// Fields 5, 6 and 7 repeat the field-3 pattern, each for its own list.
		List<global::Acme.Protoes.Lobby_FSeatStast.IdTimes> aaData_MakeBuildingsCnt = instance.AnaData_MakeBuildingsCnt;
		if (aaData_MakeBuildingsCnt != null)
		{
			foreach (global::Acme.Protoes.Lobby_FSeatStast.IdTimes current3 in aaData_MakeBuildingsCnt)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				ProtoBuf.SubItemToken token3 = ProtoWriter.StartSubItem(current3, dest);
				PbSerializer.Write(current3, dest);
				ProtoWriter.EndSubItem(token3, dest);
			}
		}
		List<global::Acme.Protoes.Lobby_FSeatStast.IdTimes> aaData_EnterBuildingsCnt = instance.AnaData_EnterBuildingsCnt;
		if (aaData_EnterBuildingsCnt != null)
		{
			foreach (global::Acme.Protoes.Lobby_FSeatStast.IdTimes current4 in aaData_EnterBuildingsCnt)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				ProtoBuf.SubItemToken token4 = ProtoWriter.StartSubItem(current4, dest);
				PbSerializer.Write(current4, dest);
				ProtoWriter.EndSubItem(token4, dest);
			}
		}
		List<global::Acme.Protoes.Lobby_FSeatStast.IdTimes> aaData_PassBuildingsCnt = instance.AnaData_PassBuildingsCnt;
		if (aaData_PassBuildingsCnt != null)
		{
			foreach (global::Acme.Protoes.Lobby_FSeatStast.IdTimes current5 in aaData_PassBuildingsCnt)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
				ProtoBuf.SubItemToken token5 = ProtoWriter.StartSubItem(current5, dest);
				PbSerializer.Write(current5, dest);
				ProtoWriter.EndSubItem(token5, dest);
			}
		}
		// TurnAna is optional. When it is null no field-8 header is written, and a reader leaves
		// its own TurnAna unchanged.
		global::Acme.Protoes.Global_TurnAna turnAna = instance.TurnAna;
		if (turnAna != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
			ProtoBuf.SubItemToken token6 = ProtoWriter.StartSubItem(turnAna, dest);
			PbSerializer.Write(turnAna, dest);
			ProtoWriter.EndSubItem(token6, dest);
		}
		// The field 9 header byte is 0x48 (9 << 3), and field 12 reaches 0x60. Each header still
		// fits in one byte, because field numbers up to 15 with any wire type stay below 128.
		int breakEnemiesTime = instance.BreakEnemiesTime;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
		ProtoWriter.WriteInt32(breakEnemiesTime, dest);
		int pKMaxAttack = instance.PKMaxAttack;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
		ProtoWriter.WriteInt32(pKMaxAttack, dest);
		int pKTotalAttack = instance.PKTotalAttack;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
		ProtoWriter.WriteInt32(pKTotalAttack, dest);
		int maxCollectCash = instance.MaxCollectCash;
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
		ProtoWriter.WriteInt32(maxCollectCash, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Reads a Lobby_FSeatStast. The nested if chain dispatches on field numbers 1 to 12, with the same
/// on-demand creation and extension-data fallback as the other Read methods.
/// </summary>
private static global::Acme.Protoes.Lobby_FSeatStast Read(global::Acme.Protoes.Lobby_FSeatStast instance, ProtoReader source)
{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			
			if (num != 1)
			{
				
				if (num != 2)
				{
					
					if (num != 3)
					{
						
						if (num != 4)
						{
							
							if (num != 5)
							{
								
								if (num != 6)
								{
									
									if (num != 7)
									{
										
										if (num != 8)
										{
											
											if (num != 9)
											{
												
												if (num != 10)
												{
													
													if (num != 11)
													{
														
														if (num != 12)
														{
															
															// Field numbers outside 1 to 12 are kept on the
															// instance as extension data.
															if (instance == null)
															{
																global::Acme.Protoes.Lobby_FSeatStast created = new global::Acme.Protoes.Lobby_FSeatStast();
																ProtoReader.NoteObject(created, source);
																instance = created;
															}
															source.AppendExtensionData(instance);
															continue;
														}
														
														if (instance == null)
														{
															global::Acme.Protoes.Lobby_FSeatStast created = new global::Acme.Protoes.Lobby_FSeatStast();
															ProtoReader.NoteObject(created, source);
															instance = created;
														}
														instance.MaxCollectCash = source.ReadInt32();
														continue;
													}
													else
													{
														if (instance == null)
														{
															global::Acme.Protoes.Lobby_FSeatStast created = new global::Acme.Protoes.Lobby_FSeatStast();
															ProtoReader.NoteObject(created, source);
															instance = created;
														}
														instance.PKTotalAttack = source.ReadInt32();
														continue;
													}
												}
												else
												{
													if (instance == null)
													{
														global::Acme.Protoes.Lobby_FSeatStast created = new global::Acme.Protoes.Lobby_FSeatStast();
														ProtoReader.NoteObject(created, source);
														instance = created;
													}
													instance.PKMaxAttack = source.ReadInt32();
													continue;
												}
											}
											else
											{
												if (instance == null)
												{
													global::Acme.Protoes.Lobby_FSeatStast created = new global::Acme.Protoes.Lobby_FSeatStast();
													ProtoReader.NoteObject(created, source);
													instance = created;
												}
												instance.BreakEnemiesTime = source.ReadInt32();
												continue;
											}
										}
										else
										{
											if (instance == null)
											{
												global::Acme.Protoes.Lobby_FSeatStast created = new global::Acme.Protoes.Lobby_FSeatStast();
												ProtoReader.NoteObject(created, source);
												instance = created;
											}
											// Field 8 merges into the existing TurnAna, the same
											// way field 5 of Lobby_FightChaResult merges into its
											// SeatStast. The sub-item token bounds the nested
											// read.
											global::Acme.Protoes.Global_TurnAna existing = instance.TurnAna;
											ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
											global::Acme.Protoes.Global_TurnAna subtype = PbSerializer.Read(existing, source);
											ProtoReader.EndSubItem(token, source);
											global::Acme.Protoes.Global_TurnAna turnAna = subtype;
											if (turnAna != null)
											{
												instance.TurnAna = turnAna;
												continue;
											}
											continue;
										}
									}
									else
									{
										if (instance == null)
										{
											global::Acme.Protoes.Lobby_FSeatStast created = new global::Acme.Protoes.Lobby_FSeatStast();
											ProtoReader.NoteObject(created, source);
											instance = created;
										}
										// Field 7 entries are IdTimes messages, read through the
										// same do-while pattern that fields 3 to 6 use.
										List<global::Acme.Protoes.Lobby_FSeatStast.IdTimes> list = instance.AnaData_PassBuildingsCnt;
										if (list == null)
										{
											list = new List<global::Acme.Protoes.Lobby_FSeatStast.IdTimes>();
										}
										// Passing null makes each element Read create a new
										// IdTimes, so no two elements share an object.
										global::Acme.Protoes.Lobby_FSeatStast.IdTimes noItem = null;
										// TryReadFieldHeader(num) consumes the next header only
										// when it has the same field number. A run of consecutive
										// entries, such as three field-7 headers back to back, is
										// therefore read in one pass. A different field number is
										// left for the outer loop, and any later entry of this
										// field comes back through this branch.
										do
										{
											ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
											global::Acme.Protoes.Lobby_FSeatStast.IdTimes subtype = PbSerializer.Read(noItem, source);
											ProtoReader.EndSubItem(token, source);
											list.Add(subtype);
										}
										while (source.TryReadFieldHeader(num));
										continue;
									}
								}
								else
								{
									if (instance == null)
									{
										global::Acme.Protoes.Lobby_FSeatStast created = new global::Acme.Protoes.Lobby_FSeatStast();
										ProtoReader.NoteObject(created, source);
										instance = created;
									}
									List<global::Acme.Protoes.Lobby_FSeatStast.IdTimes> list2 = instance.AnaData_EnterBuildingsCnt;
									if (list2 == null)
									{
										list2 = new List<global::Acme.Protoes.Lobby_FSeatStast.IdTimes>();
									}
									global::Acme.Protoes.Lobby_FSeatStast.IdTimes noItem = null;
									do
									{
										ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
										global::Acme.Protoes.Lobby_FSeatStast.IdTimes subtype = PbSerializer.Read(noItem, source);
										ProtoReader.EndSubItem(token, source);
										list2.Add(subtype);
									}
									while (source.TryReadFieldHeader(num));
									continue;
								}
							}
							else
							{
								if (instance == null)
								{
									global::Acme.Protoes.Lobby_FSeatStast created = new global::Acme.Protoes.Lobby_FSeatStast();
									ProtoReader.NoteObject(created, source);
									instance = created;
								}
								List<global::Acme.Protoes.Lobby_FSeatStast.IdTimes> list3 = instance.AnaData_MakeBuildingsCnt;
								if (list3 == null)
								{
									list3 = new List<global::Acme.Protoes.Lobby_FSeatStast.IdTimes>();
								}
								global::Acme.Protoes.Lobby_FSeatStast.IdTimes noItem = null;
								do
								{
									ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
									global::Acme.Protoes.Lobby_FSeatStast.IdTimes subtype = PbSerializer.Read(noItem, source);
									ProtoReader.EndSubItem(token, source);
									list3.Add(subtype);
								}
								while (source.TryReadFieldHeader(num));
								continue;
							}
						}
						else
						{
							if (instance == null)
							{
								global::Acme.Protoes.Lobby_FSeatStast created = new global::Acme.Protoes.Lobby_FSeatStast();
								ProtoReader.NoteObject(created, source);
								instance = created;
							}
							List<global::Acme.Protoes.Lobby_FSeatStast.IdTimes> list4 = instance.AnaData_EquipCardUseTime;
							if (list4 == null)
							{
								list4 = new List<global::Acme.Protoes.Lobby_FSeatStast.IdTimes>();
							}
							global::Acme.Protoes.Lobby_FSeatStast.IdTimes noItem = null;
							do
							{
								ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
								global::Acme.Protoes.Lobby_FSeatStast.IdTimes subtype = PbSerializer.Read(noItem, source);
								ProtoReader.EndSubItem(token, source);
								list4.Add(subtype);
							}
							while (source.TryReadFieldHeader(num));
							continue;
						}
					}
					else
					{
						if (instance == null)
						{
							global::Acme.Protoes.Lobby_FSeatStast created = new global::Acme.Protoes.Lobby_FSeatStast();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						List<global::Acme.Protoes.Lobby_FSeatStast.IdTimes> list5 = instance.AnaData_Basic;
						if (list5 == null)
						{
							list5 = new List<global::Acme.Protoes.Lobby_FSeatStast.IdTimes>();
						}
						global::Acme.Protoes.Lobby_FSeatStast.IdTimes noItem = null;
						do
						{
							ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
							// Field 3 elements go through the same IdTimes Read as the other four
							// lists. The reader limit set by StartSubItem stops each element from
							// reading past its own length.
							global::Acme.Protoes.Lobby_FSeatStast.IdTimes subtype = PbSerializer.Read(noItem, source);
							ProtoReader.EndSubItem(token, source);
							list5.Add(subtype);
						}
						while (source.TryReadFieldHeader(num));
						continue;
					}
				}
				else
				{
					if (instance == null)
					{
						global::Acme.Protoes.Lobby_FSeatStast created = new global::Acme.Protoes.Lobby_FSeatStast();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					bool isAllMyAreas = source.ReadBoolean();
					instance.IsAllMyAreas = isAllMyAreas;
					continue;
				}
			}
			else
			{
				if (instance == null)
				{
					global::Acme.Protoes.Lobby_FSeatStast created = new global::Acme.Protoes.Lobby_FSeatStast();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.SeatId = source.ReadInt32();
				continue;
			}
		}
		global::Acme.Protoes.Lobby_FSeatStast result;
		// As in the other Read methods, an empty message still produces a new object rather than
		// null.
		if (instance == null)
		{
			global::Acme.Protoes.Lobby_FSeatStast created = new global::Acme.Protoes.Lobby_FSeatStast();
			ProtoReader.NoteObject(created, source);
			result = created;
		}
		else
		{
			result = instance;
		}
		return result;
}
/// <summary>
/// Writes a BasicAnaKey as a field-1 header followed by its wire number: WalkStep 1, PKWinCnt 2,
/// BarWinCnt 3, MakeOppBrokenCnt 4, MakeMonopolyCnt 5, ChangeDirectCnt 7, MakeCraftCnt 8, WinInBar
/// 9, Win5InBar 10. No member maps to 6. Any value outside these nine goes to ThrowEnumException.
/// </summary>
private static void Write(global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey value, ProtoWriter dest)
{
		// The header is written before the value is checked, so when a value has no mapping, its
		// header bytes are already in dest by the time ThrowEnumException is reached.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if (value != global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey.WalkStep)
		{
			if (value != global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey.PKWinCnt)
			{
				if (value != global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey.BarWinCnt)
				{
					if (value != global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey.MakeOppBrokenCnt)
					{
						if (value != global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey.MakeMonopolyCnt)
						{
							// ChangeDirectCnt is written as 7. The wire numbers come from these
							// literals, not from the enum's underlying values.
							if (value != global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey.ChangeDirectCnt)
							{
								if (value != global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey.MakeCraftCnt)
								{
									if (value != global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey.WinInBar)
									{
										if (value != global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey.Win5InBar)
										{
											ProtoWriter.ThrowEnumException(dest, value);
										}
										else
										{
											ProtoWriter.WriteInt32(10, dest);
										}
									}
									else
									{
										ProtoWriter.WriteInt32(9, dest);
									}
								}
								else
								{
									ProtoWriter.WriteInt32(8, dest);
								}
							}
							else
							{
								ProtoWriter.WriteInt32(7, dest);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(5, dest);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(4, dest);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(3, dest);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(2, dest);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(1, dest);
		}
}
/// <summary>
/// Converts a wire number back into a BasicAnaKey, the inverse of the Write above. It reads only
/// the varint value and no field header.
/// </summary>
private static global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey Read(global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey value, ProtoReader source)
{
		global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey result = default(global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey);
		int num = source.ReadInt32();

		if (num != 1)
		{
			if (num != 2)
			{
				if (num != 3)
				{
					if (num != 4)
					{
						if (num != 5)
						{
							// Number 6 falls through to the end of the chain and is handled like
							// any unknown number, while 7 maps to ChangeDirectCnt.
							if (num != 7)
							{
								if (num != 8)
								{
									if (num != 9)
									{
										if (num != 10)
										{
											// Any other number, including 0 and negative values,
											// is passed to ThrowEnumException together with the
											// enum type.
											source.ThrowEnumException(typeof(global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey), num);
										}
										else
										{
											result = global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey.Win5InBar;
										}
									}
									else
									{
										result = global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey.WinInBar;
									}
								}
								else
								{
									result = global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey.MakeCraftCnt;
								}
							}
							else
							{
								result = global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey.ChangeDirectCnt;
							}
						}
						else
						{
							result = global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey.MakeMonopolyCnt;
						}
					}
					else
					{
						result = global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey.MakeOppBrokenCnt;
					}
				}
				else
				{
					result = global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey.BarWinCnt;
				}
			}
			else
			{
				result = global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey.PKWinCnt;
			}
		}
		else
		{
			result = global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey.WalkStep;
		}
		return result;
}
/// <summary>
/// Writes one IdTimes as field 1 (Id) and field 2 (Times), both varints, followed by extension
/// data. WriteInt32 sizes each value by magnitude: Times of 300 takes two bytes, while -1 takes
/// ten.
/// </summary>
private static void Write(global::Acme.Protoes.Lobby_FSeatStast.IdTimes instance, ProtoWriter dest)
{
		Type type = instance.GetType();
		if (type != typeof(global::Acme.Protoes.Lobby_FSeatStast.IdTimes))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Lobby_FSeatStast.IdTimes), type);
		}
		int id = instance.Id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(id, dest);
		int times = instance.Times;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(times, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Reads one IdTimes within the bounds set by the caller's StartSubItem. When called with null, as
/// the list readers do, it returns a new object.
/// </summary>
private static global::Acme.Protoes.Lobby_FSeatStast.IdTimes Read(global::Acme.Protoes.Lobby_FSeatStast.IdTimes instance, ProtoReader source)
{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			
			if (num != 1)
			{
				
				if (num != 2)
				{
					
					// Field numbers other than 1 and 2 are kept on the element as extension data.
					if (instance == null)
					{
						global::Acme.Protoes.Lobby_FSeatStast.IdTimes created = new global::Acme.Protoes.Lobby_FSeatStast.IdTimes();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					source.AppendExtensionData(instance);
					continue;
				}
				else
				{
					
					if (instance == null)
					{
						global::Acme.Protoes.Lobby_FSeatStast.IdTimes created = new global::Acme.Protoes.Lobby_FSeatStast.IdTimes();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.Times = source.ReadInt32();
					continue;
				}
			}
			else
			{
				
				if (instance == null)
				{
					global::Acme.Protoes.Lobby_FSeatStast.IdTimes created = new global::Acme.Protoes.Lobby_FSeatStast.IdTimes();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.Id = source.ReadInt32();
				continue;
			}
		}
		global::Acme.Protoes.Lobby_FSeatStast.IdTimes result;
		if (instance == null)
		{
			global::Acme.Protoes.Lobby_FSeatStast.IdTimes created = new global::Acme.Protoes.Lobby_FSeatStast.IdTimes();
			ProtoReader.NoteObject(created, source);
			result = created;
		}
		else
		{
			result = instance;
		}
		return result;
}
/// <summary>
/// Maps Lobby_LobbyPattern to wire numbers 1 to 9, from SoloStory through NianShou. Reordering
/// these branches would change the numbers stored on the wire.
/// </summary>
private static void Write(global::Acme.Protoes.Lobby_LobbyPattern value, ProtoWriter dest)
{
		// Like the BasicAnaKey writer, this writes the field-1 header before checking the value,
		// so NianShou becomes the bytes 0x08 0x09.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if (value != global::Acme.Protoes.Lobby_LobbyPattern.SoloStory)
		{
			if (value != global::Acme.Protoes.Lobby_LobbyPattern.Freedom)
			{
				if (value != global::Acme.Protoes.Lobby_LobbyPattern.Group)
				{
					if (value != global::Acme.Protoes.Lobby_LobbyPattern.Arena)
					{
						if (value != global::Acme.Protoes.Lobby_LobbyPattern.JiDou)
						{
							if (value != global::Acme.Protoes.Lobby_LobbyPattern.MoWang)
							{
								if (value != global::Acme.Protoes.Lobby_LobbyPattern.XiuXian)
								{
									if (value != global::Acme.Protoes.Lobby_LobbyPattern.TianJiTa)
									{
										if (value != global::Acme.Protoes.Lobby_LobbyPattern.NianShou)
										{
											ProtoWriter.ThrowEnumException(dest, value);
										}
										else
										{
											ProtoWriter.WriteInt32(9, dest);
										}
									}
									else
									{
										ProtoWriter.WriteInt32(8, dest);
									}
								}
								else
								{
									ProtoWriter.WriteInt32(7, dest);
								}
							}
							else
							{
								ProtoWriter.WriteInt32(6, dest);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(5, dest);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(4, dest);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(3, dest);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(2, dest);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(1, dest);
		}
}
/// <summary>
/// The inverse of the writer above: it reads a bare varint and maps 1 to 9 back to SoloStory
/// through NianShou; for example, 5 gives JiDou. Numbers outside 1 to 9 go to ThrowEnumException.
/// </summary>
private static global::Acme.Protoes.Lobby_LobbyPattern Read(global::Acme.Protoes.Lobby_LobbyPattern value, ProtoReader source)
{
		global::Acme.Protoes.Lobby_LobbyPattern result = default(global::Acme.Protoes.Lobby_LobbyPattern);
		int num = source.ReadInt32();

		if (num != 1)
		{
			if (num != 2)
			{
				if (num != 3)
				{
					if (num != 4)
					{
						if (num != 5)
						{
							if (num != 6)
							{
								if (num != 7)
								{
									if (num != 8)
									{
										if (num != 9)
										{
											source.ThrowEnumException(typeof(global::Acme.Protoes.Lobby_LobbyPattern), num);
										}
										else
										{
											result = global::Acme.Protoes.Lobby_LobbyPattern.NianShou;
										}
									}
									else
									{
										result = global::Acme.Protoes.Lobby_LobbyPattern.TianJiTa;
									}
								}
								else
								{
									result = global::Acme.Protoes.Lobby_LobbyPattern.XiuXian;
								}
							}
							else
							{
								result = global::Acme.Protoes.Lobby_LobbyPattern.MoWang;
							}
						}
						else
						{
							result = global::Acme.Protoes.Lobby_LobbyPattern.JiDou;
						}
					}
					else
					{
						result = global::Acme.Protoes.Lobby_LobbyPattern.Arena;
					}
				}
				else
				{
					result = global::Acme.Protoes.Lobby_LobbyPattern.Group;
				}
			}
			else
			{
				result = global::Acme.Protoes.Lobby_LobbyPattern.Freedom;
			}
		}
		else
		{
			result = global::Acme.Protoes.Lobby_LobbyPattern.SoloStory;
		}
		return result;
}
    } 

} 
