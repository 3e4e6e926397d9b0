/*
 * Converts a group of hometown server-to-client messages to and from the protocol buffer wire
 * format by hand, through static Write and Read overloads on PbSerializer that are picked by
 * parameter type and call each other for nested messages. Each Write first rejects subclasses,
 * then emits every field as a header followed by its value, and wraps nested messages in a
 * length-prefixed sub-item opened before the nested Write and closed after it. Each Read loops
 * over field headers until the current message or sub-item ends and creates its target lazily on
 * the first field, registering it with the reader. A Read merges into an instance it is given, and
 * it keeps unknown fields as extension data so a later Write can emit them again. Repeated fields
 * are always written unpacked, while the integer lists of SC_Hometown_GetPaiQianData are read in
 * both packed and unpacked form.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
namespace Acme.Client
{
    public sealed partial class PbSerializer : TypeModel
    {
        /// <summary>
        /// Merges one SC_Hometown_GetPaiQianData message into instance, or into a new object when
        /// instance is null, and returns it. When the message is nested, callers must bracket this
        /// call with StartSubItem and EndSubItem so that ReadFieldHeader stops at the sub-message
        /// boundary instead of running into the parent's fields.
        /// </summary>
        private static global::Acme.Protoes.SC_Hometown_GetPaiQianData Read(global::Acme.Protoes.SC_Hometown_GetPaiQianData instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Fields may arrive in any order, and a scalar field that appears twice
            // simply overwrites the earlier value.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                global::ProtoBuf.SubItemToken token;
                global::Acme.Protoes.Global_SimplePlayerData value;
                // Known field numbers are 1 to 5; any other number goes to the default branch.
                switch (num)
                {
                    case 1:
                        {
                            // The object is created only once a field actually arrives. NoteObject
                            // registers it with the reader so reference tracking can resolve it.
                            // The same guard repeats in every branch because any field can be the
                            // first one read.
                            if (instance == null)
                            {
                                global::Acme.Protoes.SC_Hometown_GetPaiQianData created = new global::Acme.Protoes.SC_Hometown_GetPaiQianData();
                                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            // The current TarPlayerData is passed into the nested Read, so a
                            // second occurrence of field 1 merges into the existing player data
                            // instead of replacing it, which is how protobuf treats embedded
                            // messages.
                            global::Acme.Protoes.Global_SimplePlayerData tarPlayerData = instance.TarPlayerData;
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes. EndSubItem then moves past the span and returns control
                            // to this message's field loop. Both calls must stay paired around the
                            // nested Read.
                            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::Acme.Protoes.Global_SimplePlayerData exists = PbSerializer.Read(tarPlayerData, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            value = exists;
                            // A null result from the nested Read leaves the current TarPlayerData
                            // as it was.
                            if (value != null)
                            {
                                instance.TarPlayerData = value;
                                continue;
                            }
                            else
                            {
                                continue;
                            }
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                global::Acme.Protoes.SC_Hometown_GetPaiQianData created = new global::Acme.Protoes.SC_Hometown_GetPaiQianData();
                                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            // FmTime and ToTime are plain int64 varints, not zigzag, so a negative
                            // value costs ten bytes on the wire, while a small positive one such
                            // as 5 costs one.
                            long fmTime = source.ReadInt64();
                            instance.FmTime = fmTime;
                            continue;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                global::Acme.Protoes.SC_Hometown_GetPaiQianData created = new global::Acme.Protoes.SC_Hometown_GetPaiQianData();
                                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            long toTime = source.ReadInt64();
                            instance.ToTime = toTime;
                            continue;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                global::Acme.Protoes.SC_Hometown_GetPaiQianData created = new global::Acme.Protoes.SC_Hometown_GetPaiQianData();
                                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            // The same element handling serves both wire forms below, so values
                            // from a packed block and from separate entries append in arrival
                            // order.
                            List<int> runningChaIdList = instance.RunningChaIdList;
                            if (runningChaIdList == null)
                            {
                                runningChaIdList = new List<int>();
                            }
                            // A wire type other than length-delimited means unpacked form, where
                            // every id carries its own header: tag byte 32, from (4 << 3) | 0,
                            // before each varint.
                            if (source.WireType != global::ProtoBuf.WireType.String)
                            {
                                int fieldNumber = source.FieldNumber;
                                // The do-while reads the value whose header has already been
                                // consumed. TryReadFieldHeader then consumes the next header only
                                // when it carries the same field number, so a run of consecutive
                                // field 4 entries is read in one pass, and any other header is
                                // left for the outer loop.
                                do
                                {
                                    runningChaIdList.Add(source.ReadInt32());
                                }
                                while (source.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                // Packed form has one header with tag byte 34, from (4 << 3) | 2,
                                // then a length, then varints back to back. HasSubValue reports
                                // whether bytes remain in that span. For example, ids 1, 2 and 300
                                // pack as length 4 followed by 01, 02, AC 02.
                                global::ProtoBuf.SubItemToken packedToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                {
                                    runningChaIdList.Add(source.ReadInt32());
                                }
                                global::ProtoBuf.ProtoReader.EndSubItem(packedToken, source);
                            }
                            continue;
                        }
                    case 5:
                        {
                            if (instance == null)
                            {
                                global::Acme.Protoes.SC_Hometown_GetPaiQianData created = new global::Acme.Protoes.SC_Hometown_GetPaiQianData();
                                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            // Field 5 follows the same two-form rule as field 4, with tag byte 40
                            // for unpacked entries and 42 for a packed block.
                            List<int> chaIdList = instance.ChaIdList;
                            if (chaIdList == null)
                            {
                                chaIdList = new List<int>();
                            }
                            // The WireType of the header just read chooses the branch, so a sender
                            // may mix both forms across separate occurrences of the field.
                            if (source.WireType != global::ProtoBuf.WireType.String)
                            {
                                int fieldNumber = source.FieldNumber;
                                do
                                {
                                    chaIdList.Add(source.ReadInt32());
                                }
                                while (source.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                global::ProtoBuf.SubItemToken packedToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                {
                                    chaIdList.Add(source.ReadInt32());
                                }
                                global::ProtoBuf.ProtoReader.EndSubItem(packedToken, source);
                            }
                            continue;
                        }
                    default:
                        {
                            if (instance == null)
                            {
                                global::Acme.Protoes.SC_Hometown_GetPaiQianData created = new global::Acme.Protoes.SC_Hometown_GetPaiQianData();
                                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            // Any field number not handled above is kept on the instance as raw
                            // extension data. A later Write re-emits it through
                            // AppendExtensionData, so fields this code does not know still
                            // round-trip.
                            source.AppendExtensionData(instance);
                            continue;
                        }
                }
            }
            // An empty message never enters the loop, so this block still produces a fresh,
            // registered object. Callers therefore always get a non-null result, even from a
            // zero-length sub-item.
            if (instance == null)
            {
                global::Acme.Protoes.SC_Hometown_GetPaiQianData created = new global::Acme.Protoes.SC_Hometown_GetPaiQianData();
                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
        }

        /// <summary>
        /// Writes SC_Hometown_GetPlayerHometownData in ascending field order 1, 2, 4, 5, 11, 12,
        /// followed by any extension data. No field 3 is emitted.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Hometown_GetPlayerHometownData obj, global::ProtoBuf.ProtoWriter writer)
        {
            // The exact-type comparison catches a derived object, because this writer only knows
            // the fields of the declared type. ThrowUnexpectedSubtype is then asked to reject the
            // mismatch instead of letting the derived data be dropped silently.
            if ((object)obj.GetType() != (object)typeof(global::Acme.Protoes.SC_Hometown_GetPlayerHometownData))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Hometown_GetPlayerHometownData), obj.GetType());
            }
            // ErrCode is written on every call, even when it is zero, so the receiver always sees
            // field 1. A value of 0 costs two bytes, 08 00, and a negative code costs eleven
            // because int32 varints are sign-extended to 64 bits.
            int errCode = obj.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
            global::Acme.Protoes.Hometown_HometownData hometownData = obj.HometownData;
            // A null HometownData writes nothing for field 2, so a merging reader keeps whatever
            // HometownData it already holds.
            if (null != hometownData)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // StartSubItem opens a length-prefixed region, the nested Write fills it, and
                // EndSubItem records its length. The three calls must stay paired in this order,
                // or the prefix will not match the body.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(hometownData, writer);
                PbSerializer.Write(hometownData, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Both booleans are always written as varints. For example, CanEnterToday true gives
            // 20 01, and IsSelfRequest false gives 28 00.
            bool canEnterToday = obj.CanEnterToday;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(canEnterToday, writer);
            bool isSelfRequest = obj.IsSelfRequest;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isSelfRequest, writer);
            List<string> selfGivePlayerIdList = obj.SelfGivePlayerIdList;
            // Each id becomes its own field 11 entry: tag byte 5A, from (11 << 3) | 2, then a
            // length and the UTF-8 bytes. A null list and an empty list both write nothing, so a
            // reader sees no difference between them.
            if (null != selfGivePlayerIdList)
            {
                List<string>.Enumerator enumerator = selfGivePlayerIdList.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    string current = enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(current, writer);
                }
            }
            List<string> selfPlunderPlayerIdList = obj.SelfPlunderPlayerIdList;
            // Plunder ids follow the same per-entry layout under field 12, tag byte 62, and come
            // after all field 11 entries.
            if (null != selfPlunderPlayerIdList)
            {
                List<string>.Enumerator plunderEnumerator = selfPlunderPlayerIdList.GetEnumerator();
                while (plunderEnumerator.MoveNext())
                {
                    string plunderPlayerId = plunderEnumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(plunderPlayerId, writer);
                }
            }
            // Unknown fields that an earlier Read collected are appended after the known ones, so
            // data this writer does not model survives a read-then-write cycle.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Merges one SC_Hometown_GetPlayerHometownData message into instance, or into a new
        /// object, and returns it. Field 3, like any number not listed in the switch, falls to the
        /// default branch and is kept as extension data.
        /// </summary>
        private static global::Acme.Protoes.SC_Hometown_GetPlayerHometownData Read(global::Acme.Protoes.SC_Hometown_GetPlayerHometownData instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                global::Acme.Protoes.SC_Hometown_GetPlayerHometownData created = new global::Acme.Protoes.SC_Hometown_GetPlayerHometownData();
                                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            // ErrCode is read as a sign-extended int32 varint, which matches how
                            // Write emits it.
                            int errCode = source.ReadInt32();
                            instance.ErrCode = errCode;
                            continue;
                        }
                    case 2:
                        {
                            global::ProtoBuf.SubItemToken token;
                            global::Acme.Protoes.Hometown_HometownData value;
                            if (instance == null)
                            {
                                global::Acme.Protoes.SC_Hometown_GetPlayerHometownData created = new global::Acme.Protoes.SC_Hometown_GetPlayerHometownData();
                                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            // The existing HometownData is handed to the nested Read, so repeated
                            // occurrences of field 2 merge into one object. A null result leaves
                            // the property unchanged.
                            global::Acme.Protoes.Hometown_HometownData hometownData = instance.HometownData;
                            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::Acme.Protoes.Hometown_HometownData exists = PbSerializer.Read(hometownData, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            value = exists;
                            if (value != null)
                            {
                                instance.HometownData = value;
                                continue;
                            }
                            else
                            {
                                continue;
                            }
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                global::Acme.Protoes.SC_Hometown_GetPlayerHometownData created = new global::Acme.Protoes.SC_Hometown_GetPlayerHometownData();
                                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            // ReadBoolean treats any non-zero varint as true, so both 01 and
                            // larger values set the flag.
                            bool canEnterToday = source.ReadBoolean();
                            instance.CanEnterToday = canEnterToday;
                            continue;
                        }
                    case 5:
                        {
                            if (instance == null)
                            {
                                global::Acme.Protoes.SC_Hometown_GetPlayerHometownData created = new global::Acme.Protoes.SC_Hometown_GetPlayerHometownData();
                                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            bool isSelfRequest = source.ReadBoolean();
                            instance.IsSelfRequest = isSelfRequest;
                            continue;
                        }
                    case 11:
                        {
                            if (instance == null)
                            {
                                global::Acme.Protoes.SC_Hometown_GetPlayerHometownData created = new global::Acme.Protoes.SC_Hometown_GetPlayerHometownData();
                                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            List<string> selfGivePlayerIdList = instance.SelfGivePlayerIdList;
                            if (selfGivePlayerIdList == null)
                            {
                                selfGivePlayerIdList = new List<string>();
                            }
                            // Strings cannot be packed, so only the unpacked form is handled. The
                            // first value belongs to the header the outer loop has already read,
                            // and TryReadFieldHeader then keeps taking consecutive field 11
                            // entries.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                string givePlayerId = source.ReadString();
                                selfGivePlayerIdList.Add(givePlayerId);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    case 12:
                        {
                            if (instance == null)
                            {
                                global::Acme.Protoes.SC_Hometown_GetPlayerHometownData created = new global::Acme.Protoes.SC_Hometown_GetPlayerHometownData();
                                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            List<string> selfPlunderPlayerIdList = instance.SelfPlunderPlayerIdList;
                            if (selfPlunderPlayerIdList == null)
                            {
                                selfPlunderPlayerIdList = new List<string>();
                            }
                            // Same consecutive-run reading as field 11, for field 12. A header
                            // with a different number ends the run and goes back to the switch.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                string str = source.ReadString();
                                selfPlunderPlayerIdList.Add(str);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    default:
                        {
                            if (instance == null)
                            {
                                global::Acme.Protoes.SC_Hometown_GetPlayerHometownData created = new global::Acme.Protoes.SC_Hometown_GetPlayerHometownData();
                                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            // Unknown fields are stored in arrival order, so the extension data
                            // replays them in the order the sender used.
                            source.AppendExtensionData(instance);
                            continue;
                        }
                }
            }
            if (instance == null)
            {
                global::Acme.Protoes.SC_Hometown_GetPlayerHometownData created = new global::Acme.Protoes.SC_Hometown_GetPlayerHometownData();
                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
        }

        /// <summary>
        /// Writes every PlunderList entry as a separate field 1 sub-message, then every
        /// GiveGiftRecList entry as a field 2 sub-message. All plunder records therefore come
        /// before all gift records on the wire, whatever order the caller built them in.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Hometown_GetRecs obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(global::Acme.Protoes.SC_Hometown_GetRecs))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Hometown_GetRecs), obj.GetType());
            }
            List<global::Acme.Protoes.Hometown_PlunderData> plunderList = obj.PlunderList;
            if (null != plunderList)
            {
                List<global::Acme.Protoes.Hometown_PlunderData>.Enumerator enumerator = plunderList.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    global::Acme.Protoes.Hometown_PlunderData current = enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    // Each element gets its own StartSubItem and EndSubItem pair, so every record
                    // carries its own length prefix. A null or empty list writes no entries at
                    // all.
                    global::ProtoBuf.SubItemToken plunderToken = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    PbSerializer.Write(current, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(plunderToken, writer);
                }
            }
            List<global::Acme.Protoes.Hometown_GiveGiftRec> giveGiftRecList = obj.GiveGiftRecList;
            if (null != giveGiftRecList)
            {
                List<global::Acme.Protoes.Hometown_GiveGiftRec>.Enumerator giftEnumerator = giveGiftRecList.GetEnumerator();
                while (giftEnumerator.MoveNext())
                {
                    global::Acme.Protoes.Hometown_GiveGiftRec giftRec = giftEnumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken giftToken = global::ProtoBuf.ProtoWriter.StartSubItem(giftRec, writer);
                    PbSerializer.Write(giftRec, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(giftToken, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Merges one SC_Hometown_GetRecs message into instance, or into a new object, and returns
        /// it. Records read here are appended element by element to the lists the instance already
        /// holds.
        /// </summary>
        private static global::Acme.Protoes.SC_Hometown_GetRecs Read(global::Acme.Protoes.SC_Hometown_GetRecs instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                List<global::Acme.Protoes.Hometown_PlunderData> plunderList;
                global::ProtoBuf.SubItemToken token;
                // Nested if statements do the dispatch here instead of a switch: 1 reads plunder
                // records, 2 reads gift records, and every other number becomes extension data.
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (instance == null)
                        {
                            global::Acme.Protoes.SC_Hometown_GetRecs created = new global::Acme.Protoes.SC_Hometown_GetRecs();
                            global::ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
                    else
                    {
                        if (instance == null)
                        {
                            global::Acme.Protoes.SC_Hometown_GetRecs created = new global::Acme.Protoes.SC_Hometown_GetRecs();
                            global::ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        List<global::Acme.Protoes.Hometown_GiveGiftRec> giveGiftRecList = instance.GiveGiftRecList;
                        if (giveGiftRecList == null)
                        {
                            giveGiftRecList = new List<global::Acme.Protoes.Hometown_GiveGiftRec>();
                        }
                        // The captured field number lets TryReadFieldHeader continue only while
                        // the next header is another field 2. A header for field 1 in between
                        // returns to the outer loop and starts a fresh run.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<global::Acme.Protoes.Hometown_GiveGiftRec> hometownGiveGiftRecs = giveGiftRecList;
                            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null instead of an existing element means each record is
                            // read on its own and is not merged into an earlier entry. Each
                            // StartSubItem bounds the nested Read to that record's length.
                            global::Acme.Protoes.Hometown_GiveGiftRec hometownGiveGiftRec = PbSerializer.Read((global::Acme.Protoes.Hometown_GiveGiftRec)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            hometownGiveGiftRecs.Add(hometownGiveGiftRec);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        global::Acme.Protoes.SC_Hometown_GetRecs created = new global::Acme.Protoes.SC_Hometown_GetRecs();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    plunderList = instance.PlunderList;
                    if (plunderList == null)
                    {
                        plunderList = new List<global::Acme.Protoes.Hometown_PlunderData>();
                    }
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<global::Acme.Protoes.Hometown_PlunderData> hometownPlunderDataList = plunderList;
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Plunder records are handled the same way as gift records: one new object
                        // per field 1 entry, added in arrival order.
                        global::Acme.Protoes.Hometown_PlunderData hometownPlunderData = PbSerializer.Read((global::Acme.Protoes.Hometown_PlunderData)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        hometownPlunderDataList.Add(hometownPlunderData);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
            }
            if (instance == null)
            {
                global::Acme.Protoes.SC_Hometown_GetRecs created = new global::Acme.Protoes.SC_Hometown_GetRecs();
                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
        }

        /// <summary>
        /// ErrCode is always written as field 1. TarPlayerId is written as field 2 only when it is
        /// not null, so an empty string still goes out as 12 00, while null writes nothing.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Hometown_GiveGift obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(global::Acme.Protoes.SC_Hometown_GiveGift))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Hometown_GiveGift), obj.GetType());
            }
            int errCode = obj.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
            string tarPlayerId = obj.TarPlayerId;
            if (null != tarPlayerId)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tarPlayerId, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Merges one SC_Hometown_GiveGift message into instance, or into a new object, and returns
        /// it, with unknown fields kept as extension data.
        /// </summary>
        private static global::Acme.Protoes.SC_Hometown_GiveGift Read(global::Acme.Protoes.SC_Hometown_GiveGift instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                global::Acme.Protoes.SC_Hometown_GiveGift created = new global::Acme.Protoes.SC_Hometown_GiveGift();
                                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            int errCode = source.ReadInt32();
                            instance.ErrCode = errCode;
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                global::Acme.Protoes.SC_Hometown_GiveGift created = new global::Acme.Protoes.SC_Hometown_GiveGift();
                                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            string str = source.ReadString();
                            // A null string leaves any previously set TarPlayerId in place. A
                            // later field 2 occurrence with a value replaces the earlier one.
                            if (str != null)
                            {
                                instance.TarPlayerId = str;
                                continue;
                            }
                            else
                            {
                                continue;
                            }
                        }
                    default:
                        {
                            if (instance == null)
                            {
                                global::Acme.Protoes.SC_Hometown_GiveGift created = new global::Acme.Protoes.SC_Hometown_GiveGift();
                                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            source.AppendExtensionData(instance);
                            continue;
                        }
                }
            }
            if (instance == null)
            {
                global::Acme.Protoes.SC_Hometown_GiveGift created = new global::Acme.Protoes.SC_Hometown_GiveGift();
                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
        }

        /// <summary>
        /// Only ErrCode is known for this message, so the whole body is field 1 plus any extension
        /// data. With ErrCode 0 and no extension data the message is exactly two bytes, 08 00.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Hometown_PaiQian obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(global::Acme.Protoes.SC_Hometown_PaiQian))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Hometown_PaiQian), obj.GetType());
            }
            int errCode = obj.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Merges one SC_Hometown_PaiQian message into instance, or into a new object. With a
        /// single known field an if/else takes the place of a switch, and each pass simply falls
        /// through to the next header read.
        /// </summary>
        private static global::Acme.Protoes.SC_Hometown_PaiQian Read(global::Acme.Protoes.SC_Hometown_PaiQian instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (instance == null)
                    {
                        global::Acme.Protoes.SC_Hometown_PaiQian created = new global::Acme.Protoes.SC_Hometown_PaiQian();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    source.AppendExtensionData(instance);
                }
                else
                {
                    if (instance == null)
                    {
                        global::Acme.Protoes.SC_Hometown_PaiQian created = new global::Acme.Protoes.SC_Hometown_PaiQian();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    int errCode = source.ReadInt32();
                    instance.ErrCode = errCode;
                }
            }
            if (instance == null)
            {
                global::Acme.Protoes.SC_Hometown_PaiQian created = new global::Acme.Protoes.SC_Hometown_PaiQian();
                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
        }

        /// <summary>
        /// Writes the single GiveGiftRec as a field 1 sub-message when it is set. When it is null,
        /// only extension data, if any, is written.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Hometown_RcvGiveGiftRec obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(global::Acme.Protoes.SC_Hometown_RcvGiveGiftRec))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Hometown_RcvGiveGiftRec), obj.GetType());
            }
            global::Acme.Protoes.Hometown_GiveGiftRec giveGiftRec = obj.GiveGiftRec;
            if (null != giveGiftRec)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(giveGiftRec, writer);
                PbSerializer.Write(giveGiftRec, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Merges one SC_Hometown_RcvGiveGiftRec message into instance, or into a new object, and
        /// returns it.
        /// </summary>
        private static global::Acme.Protoes.SC_Hometown_RcvGiveGiftRec Read(global::Acme.Protoes.SC_Hometown_RcvGiveGiftRec instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (instance == null)
                    {
                        global::Acme.Protoes.SC_Hometown_RcvGiveGiftRec created = new global::Acme.Protoes.SC_Hometown_RcvGiveGiftRec();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    source.AppendExtensionData(instance);
                }
                else
                {
                    global::ProtoBuf.SubItemToken token;
                    global::Acme.Protoes.Hometown_GiveGiftRec value;
                    if (instance == null)
                    {
                        global::Acme.Protoes.SC_Hometown_RcvGiveGiftRec created = new global::Acme.Protoes.SC_Hometown_RcvGiveGiftRec();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // The current GiveGiftRec is passed into the nested Read, so repeated
                    // occurrences of field 1 merge into it. A null result leaves the property as
                    // it was.
                    global::Acme.Protoes.Hometown_GiveGiftRec giveGiftRec = instance.GiveGiftRec;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Acme.Protoes.Hometown_GiveGiftRec exists = PbSerializer.Read(giveGiftRec, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    value = exists;
                    if (value != null)
                    {
                        instance.GiveGiftRec = value;
                    }
                }
            }
            if (instance == null)
            {
                global::Acme.Protoes.SC_Hometown_RcvGiveGiftRec created = new global::Acme.Protoes.SC_Hometown_RcvGiveGiftRec();
                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
        }

        /// <summary>
        /// Writes the single Plunder record as a field 1 sub-message when it is set, then any
        /// extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Hometown_RcvPlunderRec obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(global::Acme.Protoes.SC_Hometown_RcvPlunderRec))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Hometown_RcvPlunderRec), obj.GetType());
            }
            global::Acme.Protoes.Hometown_PlunderData plunder = obj.Plunder;
            if (null != plunder)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(plunder, writer);
                PbSerializer.Write(plunder, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Merges one SC_Hometown_RcvPlunderRec message into instance, or into a new object.
        /// Unknown fields are kept as extension data, the same as for the other messages here.
        /// </summary>
        private static global::Acme.Protoes.SC_Hometown_RcvPlunderRec Read(global::Acme.Protoes.SC_Hometown_RcvPlunderRec instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (instance == null)
                    {
                        global::Acme.Protoes.SC_Hometown_RcvPlunderRec created = new global::Acme.Protoes.SC_Hometown_RcvPlunderRec();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    source.AppendExtensionData(instance);
                }
                else
                {
                    global::ProtoBuf.SubItemToken token;
                    global::Acme.Protoes.Hometown_PlunderData value;
                    if (instance == null)
                    {
                        global::Acme.Protoes.SC_Hometown_RcvPlunderRec created = new global::Acme.Protoes.SC_Hometown_RcvPlunderRec();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // The existing Plunder is merged into instead of replaced, following the same
                    // embedded-message rule used for the other nested reads.
                    global::Acme.Protoes.Hometown_PlunderData plunder = instance.Plunder;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Acme.Protoes.Hometown_PlunderData exists = PbSerializer.Read(plunder, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    value = exists;
                    if (value != null)
                    {
                        instance.Plunder = value;
                    }
                }
            }
            if (instance == null)
            {
                global::Acme.Protoes.SC_Hometown_RcvPlunderRec created = new global::Acme.Protoes.SC_Hometown_RcvPlunderRec();
                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
        }

        /// <summary>
        /// Both integers are written unconditionally. For example, ErrCode 0 and League 3 produce
        /// 08 00 10 03, four bytes, before any extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Hometown_SetLeague obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(global::Acme.Protoes.SC_Hometown_SetLeague))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Hometown_SetLeague), obj.GetType());
            }
            int errCode = obj.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
            int league = obj.League;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(league, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Merges one SC_Hometown_SetLeague message into instance, or into a new object. Nested ifs
        /// send field 1 to ErrCode, field 2 to League, and any other field to extension data.
        /// </summary>
        private static global::Acme.Protoes.SC_Hometown_SetLeague Read(global::Acme.Protoes.SC_Hometown_SetLeague instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (instance == null)
                        {
                            global::Acme.Protoes.SC_Hometown_SetLeague created = new global::Acme.Protoes.SC_Hometown_SetLeague();
                            global::ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        source.AppendExtensionData(instance);
                    }
                    else
                    {
                        if (instance == null)
                        {
                            global::Acme.Protoes.SC_Hometown_SetLeague created = new global::Acme.Protoes.SC_Hometown_SetLeague();
                            global::ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // League is read as a sign-extended int32 varint, which matches the
                        // WriteInt32 call in the paired Write.
                        int league = source.ReadInt32();
                        instance.League = league;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        global::Acme.Protoes.SC_Hometown_SetLeague created = new global::Acme.Protoes.SC_Hometown_SetLeague();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    int errCode = source.ReadInt32();
                    instance.ErrCode = errCode;
                }
            }
            if (instance == null)
            {
                global::Acme.Protoes.SC_Hometown_SetLeague created = new global::Acme.Protoes.SC_Hometown_SetLeague();
                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
        }

        /// <summary>
        /// Writes ErrCode and IsSucc on every call, then each TC in Awards as its own field 3
        /// sub-message, then any extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Hometown_SettlePaiQian obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(global::Acme.Protoes.SC_Hometown_SettlePaiQian))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Hometown_SettlePaiQian), obj.GetType());
            }
            int errCode = obj.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
            // IsSucc goes out as tag 10 followed by 00 or 01, even when it is false.
            bool isSucc = obj.IsSucc;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isSucc, writer);
            List<global::Acme.Protoes.TC> awards = obj.Awards;
            if (null != awards)
            {
                List<global::Acme.Protoes.TC>.Enumerator enumerator = awards.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    global::Acme.Protoes.TC current = enumerator.Current;
                    // Each award gets tag byte 1A, from (3 << 3) | 2, and its own length-prefixed
                    // region. A null or empty Awards list adds nothing after field 2.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    PbSerializer.Write(current, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
