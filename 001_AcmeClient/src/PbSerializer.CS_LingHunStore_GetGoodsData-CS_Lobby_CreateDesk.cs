/*
 * Hand-coded protobuf-net serialization for a run of client message types, with a Read method for
 * each type and, for most of them, a matching Write. Each Write first rejects any runtime subtype,
 * then emits the known fields in field-number order and finally re-emits captured unknown fields
 * through AppendExtensionData. Each Read loops over field headers, creating the target object on
 * the first field if the caller passed null, and sends unrecognised field numbers into extension
 * data so they survive a read-then-write round trip. Enum fields are translated through explicit
 * switches between named members and their wire integers. The CreateDesk writer nests its option
 * object as a length-delimited sub-message by calling the Write overload for that option type.
 */
using System;

namespace Acme.Client
{
    public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Merges fields into obj when the caller supplies an instance, or builds a new one when
        /// obj is null. For example, a stream holding field 1 as varint 7 followed by the end of
        /// the message yields an object whose GoodsId is 7. Other fields keep their prior or
        /// default values.
        /// </summary>
        private static global::Acme.Protoes.CS_LingHunStore_GetGoodsData Read(global::Acme.Protoes.CS_LingHunStore_GetGoodsData obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns the next field number, or zero when the current message or
            // stream is exhausted, so the loop stops at the message boundary and never reads into
            // a parent message's fields.
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        // The object is created only once a field is actually seen, and NoteObject
                        // registers it with the reader as soon as it exists, before any of its
                        // fields are assigned.
                        if (obj == null) { obj = new global::Acme.Protoes.CS_LingHunStore_GetGoodsData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.GoodsId = reader.ReadInt32();
                        break;
                    // Field numbers this reader does not know are kept as extension data on obj
                    // rather than skipped. The matching Write can then emit them again unchanged.
                    default:
                        if (obj == null) { obj = new global::Acme.Protoes.CS_LingHunStore_GetGoodsData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                }
            // A message with no fields at all still produces a fresh registered instance, so
            // callers never get null back from a Read.
            if (obj == null) { obj = new global::Acme.Protoes.CS_LingHunStore_GetGoodsData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// The message has no declared fields, so its serialized form consists solely of whatever
        /// extension data the object carries; an object that never went through Read writes
        /// nothing.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_LingHunStore_GetRefreshedGoodsList obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact declared type is accepted; a derived object would have members this
            // writer knows nothing about, so it throws instead of silently dropping them.
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_LingHunStore_GetRefreshedGoodsList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_LingHunStore_GetRefreshedGoodsList), obj.GetType());
            // Re-emits the unknown fields captured by the matching Read, which makes a
            // read-then-write pass preserve fields this client does not understand.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// With no known field numbers, every incoming field takes the default branch and is stored
        /// as extension data.
        /// </summary>
        private static global::Acme.Protoes.CS_LingHunStore_GetRefreshedGoodsList Read(global::Acme.Protoes.CS_LingHunStore_GetRefreshedGoodsList obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    default:
                        if (obj == null) { obj = new global::Acme.Protoes.CS_LingHunStore_GetRefreshedGoodsList(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) { obj = new global::Acme.Protoes.CS_LingHunStore_GetRefreshedGoodsList(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// Same shape as the previous empty message: a type check followed by extension data only.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_LingHunStore_MatualRefresh obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_LingHunStore_MatualRefresh)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_LingHunStore_MatualRefresh), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Every field reaching this reader is unknown to it and ends up in extension data; an
        /// empty payload still yields a new instance.
        /// </summary>
        private static global::Acme.Protoes.CS_LingHunStore_MatualRefresh Read(global::Acme.Protoes.CS_LingHunStore_MatualRefresh obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    default:
                        if (obj == null) { obj = new global::Acme.Protoes.CS_LingHunStore_MatualRefresh(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) { obj = new global::Acme.Protoes.CS_LingHunStore_MatualRefresh(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// Writes SeatId and ChaId unconditionally, so zero values are still present on the wire.
        /// AILevel is then mapped member by member to its wire integer instead of being cast.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Lobby_AddRobotToSeat obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Lobby_AddRobotToSeat)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_AddRobotToSeat), obj.GetType());
            {
                // A negative SeatId is still written as a plain int32 varint, which protobuf
                // encodes in ten bytes rather than zigzag form.
                int val = obj.SeatId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            {
                int val = obj.ChaId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            global::Acme.Protoes.AILevel valAILevel = obj.AILevel;
            // Field 3 is always written, including for AILevel.AILevel_None, which goes out as 0 rather
            // than being skipped.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            // The wire numbers are not contiguous: 0 to 4, then 11 to 13, 21, 31, and 98 to 102.
            // For example AILevel_Human_Medium goes out as 21 and AILevel_Host as 98. Adding a
            // member to the enum means adding a case here and in the Read below, or it falls into
            // the default branch.
            switch (valAILevel)
            {
                case global::Acme.Protoes.AILevel.AILevel_None:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
                    break;
                case global::Acme.Protoes.AILevel.AILevel_Simple:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                    break;
                case global::Acme.Protoes.AILevel.AILevel_Medium:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                    break;
                case global::Acme.Protoes.AILevel.AILevel_Difficulty:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
                    break;
                case global::Acme.Protoes.AILevel.AILevel_Crazy:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
                    break;
                case global::Acme.Protoes.AILevel.AILevel_Human_Simple1:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)11, writer);
                    break;
                case global::Acme.Protoes.AILevel.AILevel_Human_Simple2:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)12, writer);
                    break;
                case global::Acme.Protoes.AILevel.AILevel_Human_Simple3:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)13, writer);
                    break;
                case global::Acme.Protoes.AILevel.AILevel_Human_Medium:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)21, writer);
                    break;
                case global::Acme.Protoes.AILevel.AILevel_Human_Difficulty:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)31, writer);
                    break;
                case global::Acme.Protoes.AILevel.AILevel_Host:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)98, writer);
                    break;
                case global::Acme.Protoes.AILevel.AILevel_Guide:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)99, writer);
                    break;
                case global::Acme.Protoes.AILevel.AILevel_NianShou:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)100, writer);
                    break;
                case global::Acme.Protoes.AILevel.AILevel_101:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)101, writer);
                    break;
                case global::Acme.Protoes.AILevel.AILevel_102:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)102, writer);
                    break;
                // Any value that is not one of the listed members, such as an arbitrary integer
                // cast to AILevel, is reported through ThrowEnumException rather than written as a
                // number.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, valAILevel);
                    break;
            }
            // Unknown fields captured on read are appended after the three known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// tmp0 receives the raw wire integer; tmp1int32 holds the translated enum value and starts
        /// at the enum's default, before field 3 is decoded.
        /// </summary>
        private static global::Acme.Protoes.CS_Lobby_AddRobotToSeat Read(global::Acme.Protoes.CS_Lobby_AddRobotToSeat obj, global::ProtoBuf.ProtoReader reader)
        {
            int tmp0;
            global::Acme.Protoes.AILevel tmp1int32 = default(global::Acme.Protoes.AILevel);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_AddRobotToSeat(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.SeatId = reader.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_AddRobotToSeat(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.ChaId = reader.ReadInt32();
                        break;
                    case 3:
                        if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_AddRobotToSeat(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // Translates the wire integer back to a named member using the same table
                        // the writer uses. Reading 13 yields AILevel_Human_Simple3 and 100 yields
                        // AILevel_NianShou; a number outside the table, such as 5 or 50, goes to
                        // ThrowEnumException.
                        switch (tmp0 = reader.ReadInt32())
                        {
                            case 0:
                                tmp1int32 = global::Acme.Protoes.AILevel.AILevel_None;
                                break;
                            case 1:
                                tmp1int32 = global::Acme.Protoes.AILevel.AILevel_Simple;
                                break;
                            case 2:
                                tmp1int32 = global::Acme.Protoes.AILevel.AILevel_Medium;
                                break;
                            case 3:
                                tmp1int32 = global::Acme.Protoes.AILevel.AILevel_Difficulty;
                                break;
                            case 4:
                                tmp1int32 = global::Acme.Protoes.AILevel.AILevel_Crazy;
                                break;
                            case 11:
                                tmp1int32 = global::Acme.Protoes.AILevel.AILevel_Human_Simple1;
                                break;
                            case 12:
                                tmp1int32 = global::Acme.Protoes.AILevel.AILevel_Human_Simple2;
                                break;
                            case 13:
                                tmp1int32 = global::Acme.Protoes.AILevel.AILevel_Human_Simple3;
                                break;
                            case 21:
                                tmp1int32 = global::Acme.Protoes.AILevel.AILevel_Human_Medium;
                                break;
                            case 31:
                                tmp1int32 = global::Acme.Protoes.AILevel.AILevel_Human_Difficulty;
                                break;
                            case 98:
                                tmp1int32 = global::Acme.Protoes.AILevel.AILevel_Host;
                                break;
                            case 99:
                                tmp1int32 = global::Acme.Protoes.AILevel.AILevel_Guide;
                                break;
                            case 100:
                                tmp1int32 = global::Acme.Protoes.AILevel.AILevel_NianShou;
                                break;
                            case 101:
                                tmp1int32 = global::Acme.Protoes.AILevel.AILevel_101;
                                break;
                            case 102:
                                tmp1int32 = global::Acme.Protoes.AILevel.AILevel_102;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(global::Acme.Protoes.AILevel), tmp0);
                                break;
                        }
                        // Assigned after the switch, so if field 3 appears twice in the stream the
                        // later occurrence overwrites the earlier one.
                        obj.AILevel = tmp1int32;
                        break;
                    default:
                        if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_AddRobotToSeat(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_AddRobotToSeat(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// FromPlayerId is optional on the wire and is omitted when null, whereas DeskId is always
        /// written, even when it is zero.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Lobby_ApproveInvition obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Lobby_ApproveInvition)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_ApproveInvition), obj.GetType());
            {
                string val = obj.FromPlayerId;
                // A null string produces no field at all; an empty string still writes field 1
                // with zero length, so the reader can tell the two apart.
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            {
                // DeskId is unsigned, so it is written with WriteUInt64; values above
                // long.MaxValue still encode correctly as a varint.
                ulong val = obj.DeskId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt64(val, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Fills FromPlayerId from field 1 and DeskId from field 2; fields may arrive in any order
        /// and each assignment simply overwrites.
        /// </summary>
        private static global::Acme.Protoes.CS_Lobby_ApproveInvition Read(global::Acme.Protoes.CS_Lobby_ApproveInvition obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_ApproveInvition(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        {
                            string tmp0string = reader.ReadString();
                            // The property is only assigned when the reader returns a non-null
                            // string, so a null result leaves any existing value in place.
                            if (tmp0string != null)
                            {
                                obj.FromPlayerId = tmp0string;
                            }
                        }
                        break;
                    case 2:
                        if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_ApproveInvition(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // Must be read with ReadUInt64 to match the writer; a signed read would
                        // turn values above long.MaxValue negative.
                        obj.DeskId = reader.ReadUInt64();
                        break;
                    default:
                        if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_ApproveInvition(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_ApproveInvition(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// Single int32 field: ChaId is written as field 1 whether or not it is zero.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Lobby_ChangeCha obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Lobby_ChangeCha)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_ChangeCha), obj.GetType());
            {
                int val = obj.ChaId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Accepts field 1 as ChaId; anything else goes to extension data.
        /// </summary>
        private static global::Acme.Protoes.CS_Lobby_ChangeCha Read(global::Acme.Protoes.CS_Lobby_ChangeCha obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_ChangeCha(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.ChaId = reader.ReadInt32();
                        break;
                    default:
                        if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_ChangeCha(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_ChangeCha(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// Has the same wire layout as the ChangeCha message above, a single int32 ChaId in field
        /// 1, so the two payloads are indistinguishable on the wire.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Lobby_ChangeChaAndDecTicket obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Lobby_ChangeChaAndDecTicket)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_ChangeChaAndDecTicket), obj.GetType());
            {
                int val = obj.ChaId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes exactly like the ChangeCha reader; only the resulting type differs.
        /// </summary>
        private static global::Acme.Protoes.CS_Lobby_ChangeChaAndDecTicket Read(global::Acme.Protoes.CS_Lobby_ChangeChaAndDecTicket obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_ChangeChaAndDecTicket(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.ChaId = reader.ReadInt32();
                        break;
                    default:
                        if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_ChangeChaAndDecTicket(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_ChangeChaAndDecTicket(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// NewMemo is written as a length-delimited field 1 only when it is non-null.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Lobby_ChangeDeskMemo obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Lobby_ChangeDeskMemo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_ChangeDeskMemo), obj.GetType());
            {
                string val = obj.NewMemo;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// A received memo replaces NewMemo; a missing field 1 leaves it as constructed.
        /// </summary>
        private static global::Acme.Protoes.CS_Lobby_ChangeDeskMemo Read(global::Acme.Protoes.CS_Lobby_ChangeDeskMemo obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_ChangeDeskMemo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        {
                            string tmp0string = reader.ReadString();
                            if (tmp0string != null)
                            {
                                obj.NewMemo = tmp0string;
                            }
                        }
                        break;
                    default:
                        if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_ChangeDeskMemo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_ChangeDeskMemo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// NewPwd is written as plain text in field 1 when non-null, following the same pattern as
        /// the memo message.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Lobby_ChangeDeskPwd obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Lobby_ChangeDeskPwd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_ChangeDeskPwd), obj.GetType());
            {
                string val = obj.NewPwd;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Same decoding rules as the memo reader, applied to NewPwd.
        /// </summary>
        private static global::Acme.Protoes.CS_Lobby_ChangeDeskPwd Read(global::Acme.Protoes.CS_Lobby_ChangeDeskPwd obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_ChangeDeskPwd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        {
                            string tmp0string = reader.ReadString();
                            if (tmp0string != null)
                            {
                                obj.NewPwd = tmp0string;
                            }
                        }
                        break;
                    default:
                        if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_ChangeDeskPwd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_ChangeDeskPwd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// No declared fields; only the type check and any extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Lobby_ChangeGroup obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Lobby_ChangeGroup)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_ChangeGroup), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Every incoming field is stored as extension data.
        /// </summary>
        private static global::Acme.Protoes.CS_Lobby_ChangeGroup Read(global::Acme.Protoes.CS_Lobby_ChangeGroup obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    default:
                        if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_ChangeGroup(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_ChangeGroup(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// MapId and MaxTurn are both written unconditionally as fields 1 and 2, in that order.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Lobby_ChangeMapAndMaxTurn obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Lobby_ChangeMapAndMaxTurn)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_ChangeMapAndMaxTurn), obj.GetType());
            {
                int val = obj.MapId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            {
                int val = obj.MaxTurn;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// The two fields are independent, so a payload carrying only field 2 sets MaxTurn and
        /// leaves MapId at its initial value.
        /// </summary>
        private static global::Acme.Protoes.CS_Lobby_ChangeMapAndMaxTurn Read(global::Acme.Protoes.CS_Lobby_ChangeMapAndMaxTurn obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_ChangeMapAndMaxTurn(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.MapId = reader.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_ChangeMapAndMaxTurn(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.MaxTurn = reader.ReadInt32();
                        break;
                    default:
                        if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_ChangeMapAndMaxTurn(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_ChangeMapAndMaxTurn(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// SeatId is always written as field 1, zero included.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Lobby_ClearSeat obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Lobby_ClearSeat)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_ClearSeat), obj.GetType());
            {
                int val = obj.SeatId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads SeatId from field 1 and preserves any other fields as extension data.
        /// </summary>
        private static global::Acme.Protoes.CS_Lobby_ClearSeat Read(global::Acme.Protoes.CS_Lobby_ClearSeat obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_ClearSeat(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.SeatId = reader.ReadInt32();
                        break;
                    default:
                        if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_ClearSeat(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) { obj = new global::Acme.Protoes.CS_Lobby_ClearSeat(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// The only field is a nested message, written as a length-delimited sub-item rather than
        /// as a scalar.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Lobby_CreateDesk obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Lobby_CreateDesk)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Lobby_CreateDesk), obj.GetType());
            {
                global::Acme.Protoes.Lobby_CreateDeskOption val = obj.Option;
                // When Option is null, field 1 is left out entirely; a reader then receives a
                // CreateDesk whose Option has not been set from the stream.
                if (val != null)
                {
                    // Wire type String marks the field as length-delimited, which protobuf uses
                    // for embedded messages as well as for text.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem opens a length-prefixed section and returns a token that must
                    // be handed to the matching EndSubItem. Writing anything else between these
                    // calls would end up inside the option's bytes.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    // Overload resolution picks the Write for Lobby_CreateDeskOption because of
                    // val's static type; that method repeats the exact-type check on the option
                    // object.
                    Write(val, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // The outer message's extension data goes after the closed sub-item, so it belongs to
            // CreateDesk and not to the option.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
