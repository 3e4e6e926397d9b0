/*
 * Reads and writes several fight protocol messages and two enums in the protobuf wire format,
 * using protobuf-net's ProtoReader and ProtoWriter. Each Read loops over field headers, creates
 * its target only when a field arrives or input ends, and merges into an instance passed in rather
 * than replacing it. Nested messages go through StartSubItem/EndSubItem pairs that wrap a call to
 * the Read or Write overload matching the value's static type. Unknown fields are kept as
 * extension data on read, and Write appends them after the known fields. Writers emit repeated
 * ints one header per element, while readers accept both that form and the packed form.
 */
namespace Acme.Client
{
    using global::System;
    using global::ProtoBuf.Meta;
    using global::ProtoBuf;
    
    public sealed partial class PbSerializer : TypeModel
    {
        /// <summary>
        /// Returns the passed instance with the fields in source merged into it, or a new
        /// Fight_PKRoomData when null was passed. The result is never null: an empty message still
        /// yields a fresh object with its default values.
        /// </summary>
        private static global::Acme.Protoes.Fight_PKRoomData Read(global::Acme.Protoes.Fight_PKRoomData instance, ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the data or of the current sub-item limit,
            // so the same loop ends correctly whether this message is the root or nested inside
            // another.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // Every case repeats this lazy creation because fields may arrive in any
                        // order, and whichever comes first must find an object to write into.
                        // NoteObject registers the new object with the reader.
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_PKRoomData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // If field 1 appears more than once, each read overwrites the last, so the
                        // final occurrence wins.
                        instance.CurPKTurn = source.ReadInt32();
                        break;
                    case 2:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_PKRoomData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // The current AtterData is passed down so that the nested read updates
                        // that existing object instead of discarding it. When AtterData is null,
                        // the nested Read creates one.
                        global::Acme.Protoes.Fight_PKRoomData.Fight_PKRoomData_ChaPKData var0 = instance.AtterData;
                        // StartSubItem reads the length prefix and limits the reader to the nested
                        // bytes, so the recursive Read stops at the end of the sub-message.
                        // EndSubItem must follow to restore the outer limit; without it the outer
                        // loop would read the wrong bytes.
                        SubItemToken sub0 = ProtoReader.StartSubItem(source);
                        // Overload resolution on the static type of var0 selects the
                        // Fight_PKRoomData_ChaPKData reader below, not this method.
                        var0 = Read(var0, source);
                        ProtoReader.EndSubItem(sub0, source);
                        // The nested Read never returns null, so AtterData is set whenever field 2
                        // is present.
                        if ((object)var0 != null)
                        {
                            instance.AtterData = var0;
                        }
                        break;
                    case 3:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_PKRoomData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Field 3 takes the same merge-into-existing path as field 2 but targets
                        // DeferData; both sides share one nested reader.
                        global::Acme.Protoes.Fight_PKRoomData.Fight_PKRoomData_ChaPKData var1 = instance.DeferData;
                        SubItemToken sub1 = ProtoReader.StartSubItem(source);
                        var1 = Read(var1, source);
                        ProtoReader.EndSubItem(sub1, source);
                        if ((object)var1 != null)
                        {
                            instance.DeferData = var1;
                        }
                        break;
                    case 4:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_PKRoomData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // A boolean is a varint on the wire, where any nonzero value reads as
                        // true.
                        instance.IsSkipPK = source.ReadBoolean();
                        break;
                    default:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_PKRoomData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // An unrecognised field number is not skipped but copied into the
                        // instance's extension data, which consumes its payload so the loop can
                        // continue. Write methods later emit such data again via
                        // ProtoWriter.AppendExtensionData.
                        source.AppendExtensionData((IExtensible)instance);
                        break;
                }
            }
            // This is reached when the message had no fields at all, for example a zero-length
            // sub-item, so callers still receive an object.
            if ((object)instance == null)
            {
                instance = new global::Acme.Protoes.Fight_PKRoomData();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        

        /// <summary>
        /// Serialises one side's PK data as fields 1 to 3 plus any stored extension data. For
        /// example, SeaterId 3, a null HandedFCardEid and two card ids give 08 03, then two
        /// separate field-3 length-delimited entries, each starting with header byte 1A.
        /// </summary>
        private static void Write(global::Acme.Protoes.Fight_PKRoomData.Fight_PKRoomData_ChaPKData instance, ProtoWriter dest)
        {
            // Only the exact type is accepted; an instance of a derived class is rejected through
            // ThrowUnexpectedSubtype instead of being written as its base type.
            if ((object)((object)instance).GetType() != (object)typeof(global::Acme.Protoes.Fight_PKRoomData.Fight_PKRoomData_ChaPKData)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Fight_PKRoomData.Fight_PKRoomData_ChaPKData), ((object)instance).GetType()); }
            // SeaterId is written even when it is 0, costing two bytes (08 00), so a receiver
            // merging into an existing object always gets it overwritten.
            int val0 = instance.SeaterId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val0, dest);
            string val1 = instance.HandedFCardEid;
            // A null string is omitted entirely; on the reading side the property then keeps
            // whatever value it already had.
            if (val1 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(val1, dest);
            }
            global::System.Collections.Generic.List<string> val2 = instance.PKCandiCardEidList;
            // A null list and an empty list both write nothing. Each element gets its own field-3
            // header rather than one packed block, which is the shape the reader's do-while loop
            // consumes.
            if (val2 != null)
            {
                global::System.Collections.Generic.List<string>.Enumerator enumerator = val2.GetEnumerator();
                while(enumerator.MoveNext())
                {
                    var item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteString(item, dest);
                }
            }
            // Extension data goes after all known fields, so fields preserved from an earlier read
            // return to the stream in this position.
            ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
        
        /// <summary>
        /// Merges fields 1 to 3 into the passed instance or into a new Fight_PKRoomData_ChaPKData,
        /// following the same lazy-creation and loop-until-zero scheme as the room data reader.
        /// </summary>
        private static global::Acme.Protoes.Fight_PKRoomData.Fight_PKRoomData_ChaPKData Read(global::Acme.Protoes.Fight_PKRoomData.Fight_PKRoomData_ChaPKData instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_PKRoomData.Fight_PKRoomData_ChaPKData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Repeated occurrences of field 1 overwrite each other, so the last one
                        // wins.
                        instance.SeaterId = source.ReadInt32();
                        break;
                    case 2:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_PKRoomData.Fight_PKRoomData_ChaPKData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // The result is assigned only when non-null, so a null here leaves
                        // HandedFCardEid as it was.
                        string var11 = source.ReadString();
                        if (var11 != null)
                        {
                            instance.HandedFCardEid = var11;
                        }
                        break;
                    case 3:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_PKRoomData.Fight_PKRoomData_ChaPKData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        global::System.Collections.Generic.List<string> var21 = instance.PKCandiCardEidList;
                        if (var21 == null)
                        {
                            var21 = new global::System.Collections.Generic.List<string>();
                        }
                        // The outer loop has already consumed the first field-3 header.
                        // TryReadFieldHeader(read) consumes the next header only when it carries
                        // the same field number, so a run of consecutive entries is read here in
                        // one pass. Any other header stays for the outer loop. Entries that
                        // reappear after other fields re-enter this case and are appended to
                        // var21.
                        int read = source.FieldNumber;
                        do
                        {
                            var21.Add(source.ReadString());
                        } while (source.TryReadFieldHeader(read));
                        break;
                    default:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_PKRoomData.Fight_PKRoomData_ChaPKData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Unknown fields are kept as extension data, as in the room data reader.
                        source.AppendExtensionData((IExtensible)instance);
                        break;
                }
            }
            // An empty sub-message yields a fresh instance, so the caller's non-null check always
            // passes.
            if ((object)instance == null)
            {
                instance = new global::Acme.Protoes.Fight_PKRoomData.Fight_PKRoomData_ChaPKData();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes a room type as its own field-1 varint. Unlike the message writers, it writes the
        /// field header itself.
        /// </summary>
        private static void Write(global::Acme.Protoes.Fight_RoomType instance, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // Only the three named members are accepted. Any other value, such as an arbitrary int
            // cast to the enum, goes to ThrowEnumException after the field-1 header has already
            // been written to dest.
            switch (instance)
            {
                case global::Acme.Protoes.Fight_RoomType.MapRoom:
                    ProtoWriter.WriteInt32((int)global::Acme.Protoes.Fight_RoomType.MapRoom, dest);
                    break;
                case global::Acme.Protoes.Fight_RoomType.PKRoom:
                    ProtoWriter.WriteInt32((int)global::Acme.Protoes.Fight_RoomType.PKRoom, dest);
                    break;
                case global::Acme.Protoes.Fight_RoomType.BarRoom:
                    ProtoWriter.WriteInt32((int)global::Acme.Protoes.Fight_RoomType.BarRoom, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, instance);
                    break;
            }
        }
        
        /// <summary>
        /// Reads only the varint value. Any field header, including the field 1 that Write emits,
        /// must already have been consumed by the caller. Wire values 1, 2 and 3 map to MapRoom,
        /// PKRoom and BarRoom.
        /// </summary>
        private static global::Acme.Protoes.Fight_RoomType Read(global::Acme.Protoes.Fight_RoomType instance, ProtoReader source)
        {
            global::Acme.Protoes.Fight_RoomType result = default(global::Acme.Protoes.Fight_RoomType);
            int raiseValue = source.ReadInt32();
            // A wire value of 0 has no case and goes to ThrowEnumException, as do 4 and above.
            // This happens even though result starts at the enum's default.
            switch (raiseValue)
            {
                case 1:
                    result = global::Acme.Protoes.Fight_RoomType.MapRoom;
                    break;
                case 2:
                    result = global::Acme.Protoes.Fight_RoomType.PKRoom;
                    break;
                case 3:
                    result = global::Acme.Protoes.Fight_RoomType.BarRoom;
                    break;
                default:
                    source.ThrowEnumException(typeof(global::Acme.Protoes.Fight_RoomType), raiseValue);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Serialises a seat's state as fields 1 to 18 in ascending order. Scalar ints and the
        /// first two booleans are written unconditionally. Strings, sub-messages and lists are
        /// skipped when null. IsHost and LineState are written only when they differ from false and
        /// LineState_Normal respectively.
        /// </summary>
        private static void Write(global::Acme.Protoes.Fight_SeaterData instance, ProtoWriter dest)
        {
            if ((object)((object)instance).GetType() != (object)typeof(global::Acme.Protoes.Fight_SeaterData)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Fight_SeaterData), ((object)instance).GetType()); }
            int val = instance.SeatId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // Field 1 uses header byte 08, so SeatId 2 is written as 08 02.
            ProtoWriter.WriteInt32(val, dest);
            global::Acme.Protoes.Fight_Wealth val0 = instance.Wealth;
            // Field 2 uses WireType.String, the length-delimited wire type. StartSubItem reserves
            // space for the length, and EndSubItem fills it in once the nested Write has produced
            // the Wealth bytes. The two calls must stay paired around the nested write.
            if (val0 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken sub = ProtoWriter.StartSubItem(val0, dest);
                // The overload is chosen by the static type Fight_Wealth.
                PbSerializer.Write(val0, dest);
                ProtoWriter.EndSubItem(sub, dest);
            }
            global::System.Collections.Generic.List<global::Acme.Protoes.Fight_CardData> val1 = instance.ActionCardList;
            // Each card becomes its own field-3 sub-message with its own length prefix. A null
            // list writes nothing, and so does an empty one.
            if (val1 != null)
            {
                global::System.Collections.Generic.List<global::Acme.Protoes.Fight_CardData>.Enumerator enumerator = val1.GetEnumerator();
                while(enumerator.MoveNext())
                {
                    var item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    SubItemToken sub0 = ProtoWriter.StartSubItem(item, dest);
                    PbSerializer.Write(item, dest);
                    ProtoWriter.EndSubItem(sub0, dest);
                }
            }
            global::System.Collections.Generic.List<global::Acme.Protoes.Fight_CardData> val2 = instance.FCardList;
            // FCardList uses field 4. The reader sorts cards into the two lists only by field
            // number, so changing 3 or 4 on one side alone would move cards between the lists.
            if (val2 != null)
            {
                global::System.Collections.Generic.List<global::Acme.Protoes.Fight_CardData>.Enumerator enumerator = val2.GetEnumerator();
                while(enumerator.MoveNext())
                {
                    var item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    SubItemToken sub0 = ProtoWriter.StartSubItem(item, dest);
                    PbSerializer.Write(item, dest);
                    ProtoWriter.EndSubItem(sub0, dest);
                }
            }
            global::System.Collections.Generic.List<int> val3 = instance.BuffIdList;
            // The ints are written unpacked. For example, BuffIdList [10, 20] becomes 28 0A 28 14,
            // where 28 is the header for field 5 with the varint wire type.
            if (val3 != null)
            {
                global::System.Collections.Generic.List<int>.Enumerator enumerator = val3.GetEnumerator();
                while(enumerator.MoveNext())
                {
                    var item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item, dest);
                }
            }
            string val16 = instance.StandArea;
            // Like the other strings, StandArea is omitted when null, and the reader then leaves
            // the existing value in place.
            if (val16 != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(val16, dest);
            }
            // Fields 7 to 15 are always written, even when zero or false. A merge on the reading
            // side therefore resets them to whatever this side holds.
            int val4 = instance.CurHp;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val4, dest);
            int val5 = instance.MaxHp;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val5, dest);
            int val6 = instance.AddiHp;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val6, dest);
            bool val7 = instance.IsBroken;
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(val7, dest);
            bool val8 = instance.IsBorn;
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(val8, dest);
            int val9 = instance.ChaId;
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val9, dest);
            int val10 = instance.GroupId;
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val10, dest);
            int val11 = instance.MaxActionCardCnt;
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val11, dest);
            int val12 = instance.MaxFCardCnt;
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val12, dest);
            global::Acme.Protoes.Fight_CardData val13 = instance.SelfEquipCard;
            // The equipped card is a single optional sub-message in field 16, unlike the two card
            // lists in fields 3 and 4.
            if (val13 != null)
            {
                ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
                SubItemToken sub = ProtoWriter.StartSubItem(val13, dest);
                PbSerializer.Write(val13, dest);
                ProtoWriter.EndSubItem(sub, dest);
            }
            bool val14 = instance.IsHost;
            // Because false is never written, a receiver merging into an existing object that
            // already has IsHost true keeps it true when this side holds false.
            if (val14 != false)
            {
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val14, dest);
            }
            global::Acme.Protoes.Fight_SeaterLineState val15 = instance.LineState;
            // LineState is omitted when it is LineState_Normal, so the LineState_Normal case below is
            // never reached from here. When field 18 is absent, the reader leaves LineState
            // unchanged.
            if (val15 != global::Acme.Protoes.Fight_SeaterLineState.LineState_Normal)
            {
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
                global::Acme.Protoes.Fight_SeaterLineState subValue = val15;
                // Any value outside the four named members goes to ThrowEnumException after the
                // field-18 header has been written.
                switch (subValue)
                {
                    case global::Acme.Protoes.Fight_SeaterLineState.LineState_Normal:
                        ProtoWriter.WriteInt32((int)global::Acme.Protoes.Fight_SeaterLineState.LineState_Normal, dest);
                        break;
                    case global::Acme.Protoes.Fight_SeaterLineState.LineState_OffLine:
                        ProtoWriter.WriteInt32((int)global::Acme.Protoes.Fight_SeaterLineState.LineState_OffLine, dest);
                        break;
                    case global::Acme.Protoes.Fight_SeaterLineState.LineState_Surrender:
                        ProtoWriter.WriteInt32((int)global::Acme.Protoes.Fight_SeaterLineState.LineState_Surrender, dest);
                        break;
                    case global::Acme.Protoes.Fight_SeaterLineState.LineState_IsEscape:
                        ProtoWriter.WriteInt32((int)global::Acme.Protoes.Fight_SeaterLineState.LineState_IsEscape, dest);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(dest, subValue);
                        break;
                }
            }
            // Preserved unknown fields are appended last, after field 18.
            ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
        
        /// <summary>
        /// Merges fields 1 to 18 into the passed instance or a new Fight_SeaterData. Nested Wealth
        /// and SelfEquipCard values are merged into existing objects, while card list entries are
        /// always read as new cards.
        /// </summary>
        private static global::Acme.Protoes.Fight_SeaterData Read(global::Acme.Protoes.Fight_SeaterData instance, ProtoReader source)
        {
            // val0 carries the decoded line state from the field-18 mapping to the property
            // assignment.
            global::Acme.Protoes.Fight_SeaterLineState val0 = default(global::Acme.Protoes.Fight_SeaterLineState);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_SeaterData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.SeatId = source.ReadInt32();
                        break;
                    case 2:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_SeaterData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        global::Acme.Protoes.Fight_Wealth var0 = instance.Wealth;
                        SubItemToken sub0 = ProtoReader.StartSubItem(source);
                        var0 = Read(var0, source);
                        ProtoReader.EndSubItem(sub0, source);
                        if ((object)var0 != null)
                        {
                            instance.Wealth = var0;
                        }
                        break;
                    case 3:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_SeaterData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        global::System.Collections.Generic.List<global::Acme.Protoes.Fight_CardData> var1 = instance.ActionCardList;
                        if (var1 == null)
                        {
                            var1 = new global::System.Collections.Generic.List<Acme.Protoes.Fight_CardData>();
                        }
                        // The variable read is declared in this section but is scoped to the whole
                        // switch block, so cases 4 and 5 assign it afresh before using it.
                        int read = source.FieldNumber;
                        do
                        {
                            SubItemToken sub1 = ProtoReader.StartSubItem(source);
                            // The null argument forces a new card for each entry. The cast is
                            // needed so that overload resolution selects the Fight_CardData
                            // reader.
                            global::Acme.Protoes.Fight_CardData card1 = Read((global::Acme.Protoes.Fight_CardData)null, source);
                            ProtoReader.EndSubItem(sub1, source);
                            // Entries are appended in wire order, so card order on the receiving
                            // side matches the order the sender wrote them.
                            var1.Add(card1);
                        } while (source.TryReadFieldHeader(read));
                        break;
                    case 4:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_SeaterData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        global::System.Collections.Generic.List<global::Acme.Protoes.Fight_CardData> var2 = instance.FCardList;
                        if (var2 == null)
                        {
                            var2 = new global::System.Collections.Generic.List<Acme.Protoes.Fight_CardData>();
                        }
                        // This is the same consecutive-run scheme as field 3, storing cards into
                        // the FCardList side.
                        read = source.FieldNumber;
                        do
                        {
                            SubItemToken sub2 = ProtoReader.StartSubItem(source);
                            global::Acme.Protoes.Fight_CardData card2 = Read((global::Acme.Protoes.Fight_CardData)null, source);
                            ProtoReader.EndSubItem(sub2, source);
                            var2.Add(card2);
                        } while (source.TryReadFieldHeader(read));
                        break;
                    case 5:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_SeaterData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        global::System.Collections.Generic.List<int> var3 = instance.BuffIdList;
                        if (var3 == null)
                        {
                            var3 = new global::System.Collections.Generic.List<int>();
                        }
                        // Both encodings of repeated ints are accepted. For example, a header 28
                        // with varint 0A reads one element, 10, per header. A packed form, header
                        // 2A followed by a length and then several varints, is read in the else
                        // branch in a single pass.
                        if (source.WireType != WireType.String)
                        {
                            read = source.FieldNumber;
                            do
                            {
                                var3.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(read));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // HasSubValue stays true while bytes remain inside the length-limited
                            // sub-item. For example, a packed length of 2 containing 0A 14 adds 10
                            // and 20 and then stops.
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                var3.Add(source.ReadInt32());
                            }
                            // EndSubItem restores the outer limit, so the outer loop resumes right
                            // after the packed block.
                            ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    case 6:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_SeaterData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // The string is stored only when non-null; otherwise StandArea keeps its
                        // earlier value.
                        string var22 = source.ReadString();
                        if (var22 != null)
                        {
                            instance.StandArea = var22;
                        }
                        break;
                    case 7:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_SeaterData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Fields 7 to 15 are plain overwrites, so repeating a field keeps only its
                        // last value.
                        instance.CurHp = source.ReadInt32();
                        break;
                    case 8:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_SeaterData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.MaxHp = source.ReadInt32();
                        break;
                    case 9:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_SeaterData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.AddiHp = source.ReadInt32();
                        break;
                    case 10:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_SeaterData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.IsBroken = source.ReadBoolean();
                        break;
                    case 11:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_SeaterData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.IsBorn = source.ReadBoolean();
                        break;
                    case 12:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_SeaterData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.ChaId = source.ReadInt32();
                        break;
                    case 13:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_SeaterData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.GroupId = source.ReadInt32();
                        break;
                    case 14:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_SeaterData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.MaxActionCardCnt = source.ReadInt32();
                        break;
                    case 15:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_SeaterData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.MaxFCardCnt = source.ReadInt32();
                        break;
                    case 16:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_SeaterData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // The existing SelfEquipCard is passed in and updated in place, following
                        // the same pattern as the AtterData field in the room data reader.
                        global::Acme.Protoes.Fight_CardData var26 = instance.SelfEquipCard;
                        SubItemToken sub3 = ProtoReader.StartSubItem(source);
                        var26 = Read(var26, source);
                        ProtoReader.EndSubItem(sub3, source);
                        if ((object)var26 != null)
                        {
                            instance.SelfEquipCard = var26;
                        }
                        break;
                    case 17:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_SeaterData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Field 17 normally appears only when the sender's IsHost is true, because
                        // the writer omits false.
                        instance.IsHost = source.ReadBoolean();
                        break;
                    case 18:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_SeaterData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Wire values 0 to 3 map to LineState_Normal, LineState_OffLine,
                        // LineState_Surrender and LineState_IsEscape. For example, a 2 sets
                        // LineState to LineState_Surrender. Any other number goes to
                        // ThrowEnumException.
                        int raiseValue = source.ReadInt32();
                        switch (raiseValue)
                        {
                            case 0:
                                val0 = global::Acme.Protoes.Fight_SeaterLineState.LineState_Normal;
                                break;
                            case 1:
                                val0 = global::Acme.Protoes.Fight_SeaterLineState.LineState_OffLine;
                                break;
                            case 2:
                                val0 = global::Acme.Protoes.Fight_SeaterLineState.LineState_Surrender;
                                break;
                            case 3:
                                val0 = global::Acme.Protoes.Fight_SeaterLineState.LineState_IsEscape;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::Acme.Protoes.Fight_SeaterLineState), raiseValue);
                                break;
                        }
                        // The assignment happens only when field 18 is present; otherwise
                        // LineState keeps its current value.
                        instance.LineState = val0;
                        break;
                    default:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_SeaterData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Unknown field numbers are preserved as extension data, which the writer
                        // appends after field 18.
                        source.AppendExtensionData((IExtensible)instance);
                        break;
                }
            }
            // An empty seat message still produces a new Fight_SeaterData rather than null.
            if ((object)instance == null)
            {
                instance = new global::Acme.Protoes.Fight_SeaterData();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Standalone writer for the line state, wrapped in field 1. Unlike the field inside
        /// Fight_SeaterData, LineState_Normal is written here too.
        /// </summary>
        private static void Write(global::Acme.Protoes.Fight_SeaterLineState instance, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // Values outside the four named members go to ThrowEnumException after the field-1
            // header has been written.
            switch (instance)
            {
                case global::Acme.Protoes.Fight_SeaterLineState.LineState_Normal:
                    ProtoWriter.WriteInt32((int)global::Acme.Protoes.Fight_SeaterLineState.LineState_Normal, dest);
                    break;
                case global::Acme.Protoes.Fight_SeaterLineState.LineState_OffLine:
                    ProtoWriter.WriteInt32((int)global::Acme.Protoes.Fight_SeaterLineState.LineState_OffLine, dest);
                    break;
                case global::Acme.Protoes.Fight_SeaterLineState.LineState_Surrender:
                    ProtoWriter.WriteInt32((int)global::Acme.Protoes.Fight_SeaterLineState.LineState_Surrender, dest);
                    break;
                case global::Acme.Protoes.Fight_SeaterLineState.LineState_IsEscape:
                    ProtoWriter.WriteInt32((int)global::Acme.Protoes.Fight_SeaterLineState.LineState_IsEscape, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, instance);
                    break;
            }
        }
        
        /// <summary>
        /// Reads only the varint and relies on the caller having consumed the field header. It uses
        /// the same 0 to 3 mapping as field 18 in the seat reader, so for example a 3 yields
        /// LineState_IsEscape and a 4 goes to ThrowEnumException.
        /// </summary>
        private static global::Acme.Protoes.Fight_SeaterLineState Read(global::Acme.Protoes.Fight_SeaterLineState instance, ProtoReader source)
        {
            global::Acme.Protoes.Fight_SeaterLineState result = default(global::Acme.Protoes.Fight_SeaterLineState);
            int raiseValue = source.ReadInt32();
            switch (raiseValue)
            {
                case 0:
                    result = global::Acme.Protoes.Fight_SeaterLineState.LineState_Normal;
                    break;
                case 1:
                    result = global::Acme.Protoes.Fight_SeaterLineState.LineState_OffLine;
                    break;
                case 2:
                    result = global::Acme.Protoes.Fight_SeaterLineState.LineState_Surrender;
                    break;
                case 3:
                    result = global::Acme.Protoes.Fight_SeaterLineState.LineState_IsEscape;
                    break;
                default:
                    source.ThrowEnumException(typeof(global::Acme.Protoes.Fight_SeaterLineState), raiseValue);
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Serialises the PK target list as field 1 and the reason as field 2. For example,
        /// PKTarList [5, 7] with PKReason 0 becomes 08 05 08 07 10 00: one header per target, then
        /// the reason, which is always written.
        /// </summary>
        private static void Write(global::Acme.Protoes.Fight_WaitOption_AnsForPKOp instance, ProtoWriter dest)
        {
            if ((object)((object)instance).GetType() != (object)typeof(global::Acme.Protoes.Fight_WaitOption_AnsForPKOp)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Fight_WaitOption_AnsForPKOp), ((object)instance).GetType()); }
            // A null list and an empty list both write no field-1 entries, which the reader sees
            // as no targets added.
            global::System.Collections.Generic.List<int> val0 = instance.PKTarList;
            if (val0 != null)
            {
                global::System.Collections.Generic.List<int>.Enumerator enumerator = val0.GetEnumerator();
                while(enumerator.MoveNext())
                {
                    var item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item, dest);
                }
            }
            // PKReason is written unconditionally, so a zero reason still overwrites the
            // receiver's value on merge.
            int val15 = instance.PKReason;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val15, dest);
            ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
        
        /// <summary>
        /// Merges the target list and reason into the passed instance, or into a new one when null
        /// is passed. Targets may arrive one per header or as a packed block.
        /// </summary>
        private static global::Acme.Protoes.Fight_WaitOption_AnsForPKOp Read(global::Acme.Protoes.Fight_WaitOption_AnsForPKOp instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_WaitOption_AnsForPKOp();
                            ProtoReader.NoteObject(instance, source);
                        }
                        global::System.Collections.Generic.List<int> var0 = instance.PKTarList;
                        if (var0 == null)
                        {
                            var0 = new global::System.Collections.Generic.List<int>();
                        }
                        // The unpacked form is what the writer above produces. A packed block from
                        // another encoder, such as 0A 02 05 07, takes the else branch and yields
                        // the same two targets, 5 and 7.
                        if (source.WireType != WireType.String)
                        {
                            int read = source.FieldNumber;
                            do
                            {
                                var0.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(read));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Reading stops at the end of the packed block's length, not at the
                            // end of the message.
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                var0.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    case 2:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_WaitOption_AnsForPKOp();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // If field 2 repeats, the last value wins.
                        instance.PKReason = source.ReadInt32();
                        break;
                    default:
                        if ((object)instance == null)
                        {
                            instance = new global::Acme.Protoes.Fight_WaitOption_AnsForPKOp();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Unrecognised fields are kept as extension data and written back by the
                        // matching Write after field 2.
                        source.AppendExtensionData((IExtensible)instance);
                        break;
                }
            }
            // A message with no fields, for example a zero-length sub-item, still returns a new
            // instance.
            if ((object)instance == null)
            {
                instance = new global::Acme.Protoes.Fight_WaitOption_AnsForPKOp();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
    }
}
