/*
 * Serializes a set of server-to-client message types to and from the protobuf wire format, as
 * hand-written Read and Write overloads on the PbSerializer type model. Each Read pulls field
 * headers until the reader reports the end of the message, and creates the target object lazily,
 * registering it with NoteObject before filling it. Field numbers the method does not know are
 * stored on the object as extension data. Each Write first rejects subtypes, then emits fields in
 * ascending field-number order, and finally appends any stored extension data. Nested messages
 * such as goods entries and character info are handed to other Read and Write overloads of this
 * partial class, bracketed by StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;
using Acme.Protoes;

namespace Acme.Client
{
    public sealed partial class PbSerializer : TypeModel
    {
        /// <summary>
        /// Reads a refreshed goods list response. It accepts field 1 (error code), field 2 (refresh
        /// count), field 11 (repeated goods entries) and field 12 (repeated 64-bit times). A
        /// non-null instance argument is merged into rather than replaced.
        /// </summary>
        private static SC_LingHunStore_GetRefreshedGoodsList Read(SC_LingHunStore_GetRefreshedGoodsList instance, ProtoReader dataReader)
        {
            int fieldNo;
            // ReadFieldHeader returns 0 when the current message or sub-item has no bytes left, so
            // the loop ends exactly at the message boundary. Fields may arrive in any order.
            while ((fieldNo = dataReader.ReadFieldHeader()) > 0)
            {
                switch (fieldNo)
                {
                    case 1:
                    {
                        // The object is created only when the first field arrives, so a
                        // caller-supplied instance keeps its existing values. NoteObject registers
                        // the new object with the reader before any nested data is read.
                        if (instance == null)
                        {
                            instance = new SC_LingHunStore_GetRefreshedGoodsList();
                            ProtoReader.NoteObject(instance, dataReader);
                        }

                        // Field 1 is a varint. If the field appears twice, the later value
                        // overwrites the earlier one.
                        int fieldValue = dataReader.ReadInt32();
                        instance.ErrCode = fieldValue;
                    }
                    break;
                    case 2:
                    {
                        if (instance == null)
                        {
                            instance = new SC_LingHunStore_GetRefreshedGoodsList();
                            ProtoReader.NoteObject(instance, dataReader);
                        }

                        int fieldValue = dataReader.ReadInt32();
                        instance.MatualRefreshTimes = fieldValue;
                    }
                    break;
                    case 11:
                    {
                        if (instance == null)
                        {
                            instance = new SC_LingHunStore_GetRefreshedGoodsList();
                            ProtoReader.NoteObject(instance, dataReader);
                        }

                        // Decoded goods entries are added to whatever list the instance already
                        // holds, so merging a second payload extends the list rather than
                        // replacing it.
                        List<LingHunStore_GoodsData> fieldValue = instance.GoodsList;
                        if (fieldValue == null)
                        {
                            fieldValue = new List<LingHunStore_GoodsData>();
                        }
                        // The current field number is remembered so that a run of consecutive
                        // field-11 entries is read in a single pass. TryReadFieldHeader consumes
                        // the next header only if it carries the same number; otherwise it leaves
                        // that header for the outer loop. For example, three goods entries tagged
                        // 11 back to back make this loop run three times.
                        int oldFieldNo = dataReader.FieldNumber;
                        do
                        {
                            // Each goods entry is length-delimited. StartSubItem limits the reader
                            // to that entry's bytes, and EndSubItem checks the entry was fully
                            // consumed before control returns to this message.
                            SubItemToken dataSubItemToken = ProtoReader.StartSubItem(dataReader);

                            // Passing null makes the nested Read build a fresh goods object for
                            // every element instead of reusing one.
                            LingHunStore_GoodsData newFieldValue = Read((LingHunStore_GoodsData)null, dataReader);

                            ProtoReader.EndSubItem(dataSubItemToken, dataReader);
                            fieldValue.Add(newFieldValue);
                        } while (dataReader.TryReadFieldHeader(oldFieldNo));
                    }
                    break;
                    case 12:
                    {
                        if (instance == null)
                        {
                            instance = new SC_LingHunStore_GetRefreshedGoodsList();
                            ProtoReader.NoteObject(instance, dataReader);
                        }

                        List<long> fieldValue = instance.RefreshTimeList;
                        if (fieldValue == null)
                        {
                            fieldValue = new List<long>();
                        }
                        // Repeated field 12 accepts both protobuf encodings. Unpacked data carries
                        // one varint header per value. Packed data arrives as a single
                        // length-delimited block of wire type String that holds all the varints.
                        // For example, times 5 and 7 sent packed give one header, then a length of
                        // 2, then two one-byte varints.
                        if (dataReader.WireType != WireType.String)
                        {
                            // Unpacked branch: read values while the following headers keep the
                            // same field number.
                            int oldFieldNo = dataReader.FieldNumber;
                            do
                            {
                                long newFieldValue = dataReader.ReadInt64();
                                fieldValue.Add(newFieldValue);
                            } while (dataReader.TryReadFieldHeader(oldFieldNo));
                        }
                        else
                        {
                            SubItemToken baseSubItemToken = ProtoReader.StartSubItem(dataReader);
                            // HasSubValue stays true while bytes remain inside the packed block.
                            // The loop therefore stops at the block's end, and EndSubItem then
                            // restores the outer message limit.
                            while (ProtoReader.HasSubValue(WireType.Variant, dataReader))
                            {
                                long newFieldValue = dataReader.ReadInt64();
                                fieldValue.Add(newFieldValue);
                            }
                            ProtoReader.EndSubItem(baseSubItemToken, dataReader);
                        }
                    }
                    break;
                    default:
                    {
                        if (instance == null)
                        {
                            instance = new SC_LingHunStore_GetRefreshedGoodsList();
                            ProtoReader.NoteObject(instance, dataReader);
                        }
                        // Unknown field numbers are kept on the instance rather than dropped, so a
                        // later Write can re-emit them through AppendExtensionData.
                        dataReader.AppendExtensionData(instance);
                    }
                    break;
                }
            }

            // An empty payload with no caller instance still yields a new, registered object, so
            // callers never receive null from this method.
            if (instance == null)
            {
                instance = new SC_LingHunStore_GetRefreshedGoodsList();
                ProtoReader.NoteObject(instance, dataReader);
            }
            return instance;
        }
        /// <summary>
        /// Writes the refresh-result message, which has only the error code. The exact-type check
        /// rejects subclasses, because this writer knows only the base type's fields. Field 1 is
        /// written even when it is 0.
        /// </summary>
        private static void Write(SC_LingHunStore_MatualRefresh instance, ProtoWriter dataWriter)
        {
            if (instance.GetType() != typeof(SC_LingHunStore_MatualRefresh))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SC_LingHunStore_MatualRefresh), instance.GetType());
            }

            int fieldValue = instance.ErrCode;

            int fieldNumber = 1;
            ProtoWriter.WriteFieldHeader(fieldNumber, WireType.Variant, dataWriter);
            ProtoWriter.WriteInt32(fieldValue, dataWriter);
            ProtoWriter.AppendExtensionData(instance, dataWriter);
        }
        /// <summary>
        /// Reads the refresh-result message. Field 1 becomes ErrCode, every other field goes to
        /// extension data, and an empty payload still returns a new object.
        /// </summary>
        private static SC_LingHunStore_MatualRefresh Read(SC_LingHunStore_MatualRefresh instance, ProtoReader dataReader)
        {
            int fieldNo;
            while ((fieldNo = dataReader.ReadFieldHeader()) > 0)
            {
                switch (fieldNo)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            instance = new SC_LingHunStore_MatualRefresh();
                            ProtoReader.NoteObject(instance, dataReader);
                        }

                        int fieldValue = dataReader.ReadInt32();
                        instance.ErrCode = fieldValue;
                    }
                    break;
                    default:
                    {
                        if (instance == null)
                        {
                            instance = new SC_LingHunStore_MatualRefresh();
                            ProtoReader.NoteObject(instance, dataReader);
                        }
                        dataReader.AppendExtensionData(instance);
                    }
                    break;
                }
            }

            if (instance == null)
            {
                instance = new SC_LingHunStore_MatualRefresh();
                ProtoReader.NoteObject(instance, dataReader);
            }
            return instance;
        }
        /// <summary>
        /// Writes the add-robot-to-seat response. Error code, seat, character id and AI level go to
        /// fields 1 to 4. All four are written unconditionally, so zero values still appear on the
        /// wire.
        /// </summary>
        private static void Write(SC_Lobby_AddRobotToSeat instance, ProtoWriter dataWriter)
        {
            if (instance.GetType() != typeof(SC_Lobby_AddRobotToSeat))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SC_Lobby_AddRobotToSeat), instance.GetType());
            }

            int fieldValue1 = instance.ErrCode;

            int fieldNumber1 = 1;
            ProtoWriter.WriteFieldHeader(fieldNumber1, WireType.Variant, dataWriter);
            ProtoWriter.WriteInt32(fieldValue1, dataWriter);
            int fieldValue2 = instance.SeatId;

            int fieldNumber2 = 2;
            ProtoWriter.WriteFieldHeader(fieldNumber2, WireType.Variant, dataWriter);
            ProtoWriter.WriteInt32(fieldValue2, dataWriter);
            int fieldValue3 = instance.ChaId;

            int fieldNumber3 = 3;
            ProtoWriter.WriteFieldHeader(fieldNumber3, WireType.Variant, dataWriter);
            ProtoWriter.WriteInt32(fieldValue3, dataWriter);
            AILevel fieldValue4 = instance.AILevel;

            int fieldNumber4 = 4;
            ProtoWriter.WriteFieldHeader(fieldNumber4, WireType.Variant, dataWriter);
            // The enum is translated case by case into its wire number instead of being cast. The
            // numbers are not contiguous: for example, AILevel_Human_Medium is written as 21 and
            // AILevel_Host as 98. Any value outside this table reaches ThrowEnumException after
            // the field-4 header has already been emitted.
            switch (fieldValue4)
            {
                case AILevel.AILevel_None:
                { ProtoWriter.WriteInt32(0, dataWriter); }
                break;
                case AILevel.AILevel_Simple:
                { ProtoWriter.WriteInt32(1, dataWriter); }
                break;
                case AILevel.AILevel_Medium:
                { ProtoWriter.WriteInt32(2, dataWriter); }
                break;
                case AILevel.AILevel_Difficulty:
                { ProtoWriter.WriteInt32(3, dataWriter); }
                break;
                case AILevel.AILevel_Crazy:
                { ProtoWriter.WriteInt32(4, dataWriter); }
                break;
                case AILevel.AILevel_Human_Simple1:
                { ProtoWriter.WriteInt32(11, dataWriter); }
                break;
                case AILevel.AILevel_Human_Simple2:
                { ProtoWriter.WriteInt32(12, dataWriter); }
                break;
                case AILevel.AILevel_Human_Simple3:
                { ProtoWriter.WriteInt32(13, dataWriter); }
                break;
                case AILevel.AILevel_Human_Medium:
                { ProtoWriter.WriteInt32(21, dataWriter); }
                break;
                case AILevel.AILevel_Human_Difficulty:
                { ProtoWriter.WriteInt32(31, dataWriter); }
                break;
                case AILevel.AILevel_Host:
                { ProtoWriter.WriteInt32(98, dataWriter); }
                break;
                case AILevel.AILevel_Guide:
                { ProtoWriter.WriteInt32(99, dataWriter); }
                break;
                case AILevel.AILevel_NianShou:
                { ProtoWriter.WriteInt32(100, dataWriter); }
                break;
                case AILevel.AILevel_101:
                { ProtoWriter.WriteInt32(101, dataWriter); }
                break;
                case AILevel.AILevel_102:
                { ProtoWriter.WriteInt32(102, dataWriter); }
                break;
                default:
                    ProtoWriter.ThrowEnumException(dataWriter, fieldValue4);
                    break;
            }
            ProtoWriter.AppendExtensionData(instance, dataWriter);
        }
        /// <summary>
        /// Reads the add-robot-to-seat response. The AI level is translated back from its wire
        /// number using the inverse of the table in the matching Write.
        /// </summary>
        private static SC_Lobby_AddRobotToSeat Read(SC_Lobby_AddRobotToSeat instance, ProtoReader dataReader)
        {
            // Declared outside the loop and initialised to the enum default, so it has a definite
            // value before the field-4 switch assigns it.
            AILevel newFieldValue = default(AILevel);
            int fieldNo;
            while ((fieldNo = dataReader.ReadFieldHeader()) > 0)
            {
                switch (fieldNo)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            instance = new SC_Lobby_AddRobotToSeat();
                            ProtoReader.NoteObject(instance, dataReader);
                        }

                        int fieldValue = dataReader.ReadInt32();
                        instance.ErrCode = fieldValue;
                    }
                    break;
                    case 2:
                    {
                        if (instance == null)
                        {
                            instance = new SC_Lobby_AddRobotToSeat();
                            ProtoReader.NoteObject(instance, dataReader);
                        }

                        int fieldValue = dataReader.ReadInt32();
                        instance.SeatId = fieldValue;
                    }
                    break;
                    case 3:
                    {
                        if (instance == null)
                        {
                            instance = new SC_Lobby_AddRobotToSeat();
                            ProtoReader.NoteObject(instance, dataReader);
                        }

                        int fieldValue = dataReader.ReadInt32();
                        instance.ChaId = fieldValue;
                    }
                    break;
                    case 4:
                    {
                        if (instance == null)
                        {
                            instance = new SC_Lobby_AddRobotToSeat();
                            ProtoReader.NoteObject(instance, dataReader);
                        }

                        int fieldValue = dataReader.ReadInt32();
                        // Inverse of the Write mapping. For example, wire value 99 becomes
                        // AILevel_Guide and 11 becomes AILevel_Human_Simple1. A number not listed,
                        // such as 5, is passed to ThrowEnumException instead of being stored as an
                        // undefined enum value.
                        switch (fieldValue)
                        {
                            case 0:
                                { newFieldValue = AILevel.AILevel_None; break; }
                            case 1:
                                { newFieldValue = AILevel.AILevel_Simple; break; }
                            case 2:
                                { newFieldValue = AILevel.AILevel_Medium; break; }
                            case 3:
                                { newFieldValue = AILevel.AILevel_Difficulty; break; }
                            case 4:
                                { newFieldValue = AILevel.AILevel_Crazy; break; }
                            case 11:
                                { newFieldValue = AILevel.AILevel_Human_Simple1; break; }
                            case 12:
                                { newFieldValue = AILevel.AILevel_Human_Simple2; break; }
                            case 13:
                                { newFieldValue = AILevel.AILevel_Human_Simple3; break; }
                            case 21:
                                { newFieldValue = AILevel.AILevel_Human_Medium; break; }
                            case 31:
                                { newFieldValue = AILevel.AILevel_Human_Difficulty; break; }
                            case 98:
                                { newFieldValue = AILevel.AILevel_Host; break; }
                            case 99:
                                { newFieldValue = AILevel.AILevel_Guide; break; }
                            case 100:
                                { newFieldValue = AILevel.AILevel_NianShou; break; }
                            case 101:
                                { newFieldValue = AILevel.AILevel_101; break; }
                            case 102:
                                { newFieldValue = AILevel.AILevel_102; break; }
                            default:
                                dataReader.ThrowEnumException(typeof(AILevel), fieldValue);
                                break;
                        }
                        // The property is set only after the switch, so it is assigned only once a
                        // listed wire number has been matched.
                        AILevel fieldValue1 = newFieldValue;
                        instance.AILevel = fieldValue1;
                    }
                    break;
                    default:
                    {
                        if (instance == null)
                        {
                            instance = new SC_Lobby_AddRobotToSeat();
                            ProtoReader.NoteObject(instance, dataReader);
                        }
                        dataReader.AppendExtensionData(instance);
                    }
                    break;
                }
            }

            if (instance == null)
            {
                instance = new SC_Lobby_AddRobotToSeat();
                ProtoReader.NoteObject(instance, dataReader);
            }
            return instance;
        }
        /// <summary>
        /// Writes the invitation-approval response, which carries only the error code in field 1,
        /// followed by any extension data.
        /// </summary>
        private static void Write(SC_Lobby_ApproveInvition instance, ProtoWriter dataWriter)
        {
            if (instance.GetType() != typeof(SC_Lobby_ApproveInvition))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SC_Lobby_ApproveInvition), instance.GetType());
            }

            int fieldValue = instance.ErrCode;

            int fieldNumber = 1;
            ProtoWriter.WriteFieldHeader(fieldNumber, WireType.Variant, dataWriter);
            ProtoWriter.WriteInt32(fieldValue, dataWriter);
            ProtoWriter.AppendExtensionData(instance, dataWriter);
        }
        /// <summary>
        /// Reads the invitation-approval response. Field 1 becomes ErrCode and every other field
        /// goes to extension data.
        /// </summary>
        private static SC_Lobby_ApproveInvition Read(SC_Lobby_ApproveInvition instance, ProtoReader dataReader)
        {
            int fieldNo;
            while ((fieldNo = dataReader.ReadFieldHeader()) > 0)
            {
                switch (fieldNo)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            instance = new SC_Lobby_ApproveInvition();
                            ProtoReader.NoteObject(instance, dataReader);
                        }

                        int fieldValue = dataReader.ReadInt32();
                        instance.ErrCode = fieldValue;
                    }
                    break;
                    default:
                    {
                        if (instance == null)
                        {
                            instance = new SC_Lobby_ApproveInvition();
                            ProtoReader.NoteObject(instance, dataReader);
                        }
                        dataReader.AppendExtensionData(instance);
                    }
                    break;
                }
            }

            if (instance == null)
            {
                instance = new SC_Lobby_ApproveInvition();
                ProtoReader.NoteObject(instance, dataReader);
            }
            return instance;
        }
        /// <summary>
        /// Writes the change-character response. Fields 1 and 2 are always written. Field 3, the
        /// nested character info, is written only when it is not null.
        /// </summary>
        private static void Write(SC_Lobby_ChangeCha instance, ProtoWriter dataWriter)
        {
            if (instance.GetType() != typeof(SC_Lobby_ChangeCha))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SC_Lobby_ChangeCha), instance.GetType());
            }

            int fieldValue1 = instance.ErrCode;

            int fieldNumber1 = 1;
            ProtoWriter.WriteFieldHeader(fieldNumber1, WireType.Variant, dataWriter);
            ProtoWriter.WriteInt32(fieldValue1, dataWriter);
            int fieldValue2 = instance.SeatId;

            int fieldNumber2 = 2;
            ProtoWriter.WriteFieldHeader(fieldNumber2, WireType.Variant, dataWriter);
            ProtoWriter.WriteInt32(fieldValue2, dataWriter);
            Character_ChaInfo fieldValue3 = instance.ChaInfo;
            if (fieldValue3 != null)
            {

                int fieldNumber3 = 3;
                // WireType.String marks field 3 as length-delimited. StartSubItem and EndSubItem
                // bracket the nested Write so that its bytes get a length prefix.
                ProtoWriter.WriteFieldHeader(fieldNumber3, WireType.String, dataWriter);
                SubItemToken fieldToken3 = ProtoWriter.StartSubItem(fieldValue3, dataWriter);
                Write(fieldValue3, dataWriter);
                ProtoWriter.EndSubItem(fieldToken3, dataWriter);
            }
            ProtoWriter.AppendExtensionData(instance, dataWriter);
        }
        /// <summary>
        /// Reads the change-character response. Field 3 is decoded as a nested character-info
        /// message.
        /// </summary>
        private static SC_Lobby_ChangeCha Read(SC_Lobby_ChangeCha instance, ProtoReader dataReader)
        {
            int fieldNo;
            while ((fieldNo = dataReader.ReadFieldHeader()) > 0)
            {
                switch (fieldNo)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            instance = new SC_Lobby_ChangeCha();
                            ProtoReader.NoteObject(instance, dataReader);
                        }

                        int fieldValue = dataReader.ReadInt32();
                        instance.ErrCode = fieldValue;
                    }
                    break;
                    case 2:
                    {
                        if (instance == null)
                        {
                            instance = new SC_Lobby_ChangeCha();
                            ProtoReader.NoteObject(instance, dataReader);
                        }

                        int fieldValue = dataReader.ReadInt32();
                        instance.SeatId = fieldValue;
                    }
                    break;
                    case 3:
                    {
                        if (instance == null)
                        {
                            instance = new SC_Lobby_ChangeCha();
                            ProtoReader.NoteObject(instance, dataReader);
                        }

                        // The existing ChaInfo is passed to the nested Read. If field 3 appears
                        // more than once, later occurrences therefore merge into the same object,
                        // as protobuf merging requires.
                        Character_ChaInfo fieldValue = instance.ChaInfo;
                        SubItemToken fieldToken = ProtoReader.StartSubItem(dataReader);

                        Character_ChaInfo newFieldValue = Read(fieldValue, dataReader);

                        ProtoReader.EndSubItem(fieldToken, dataReader);
                        Character_ChaInfo fieldValue1 = newFieldValue;
                        // ChaInfo is assigned only when the nested Read returns an object, so a
                        // value already on the instance is never replaced with null.
                        if (fieldValue1 != null)
                        {
                            instance.ChaInfo = fieldValue1;
                        }
                    }
                    break;
                    default:
                    {
                        if (instance == null)
                        {
                            instance = new SC_Lobby_ChangeCha();
                            ProtoReader.NoteObject(instance, dataReader);
                        }
                        dataReader.AppendExtensionData(instance);
                    }
                    break;
                }
            }

            if (instance == null)
            {
                instance = new SC_Lobby_ChangeCha();
                ProtoReader.NoteObject(instance, dataReader);
            }
            return instance;
        }
        /// <summary>
        /// Writes the change-character-and-ticket response. It uses the same three fields, numbers
        /// and wire types as the change-character response, including omitting field 3 when the
        /// character info is null.
        /// </summary>
        private static void Write(SC_Lobby_ChangeChaAndDecTicket instance, ProtoWriter dataWriter)
        {
            if (instance.GetType() != typeof(SC_Lobby_ChangeChaAndDecTicket))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SC_Lobby_ChangeChaAndDecTicket), instance.GetType());
            }

            int fieldValue1 = instance.ErrCode;

            int fieldNumber1 = 1;
            ProtoWriter.WriteFieldHeader(fieldNumber1, WireType.Variant, dataWriter);
            ProtoWriter.WriteInt32(fieldValue1, dataWriter);
            int fieldValue2 = instance.SeatId;

            int fieldNumber2 = 2;
            ProtoWriter.WriteFieldHeader(fieldNumber2, WireType.Variant, dataWriter);
            ProtoWriter.WriteInt32(fieldValue2, dataWriter);
            Character_ChaInfo fieldValue3 = instance.ChaInfo;
            if (fieldValue3 != null)
            {

                int fieldNumber3 = 3;
                ProtoWriter.WriteFieldHeader(fieldNumber3, WireType.String, dataWriter);
                SubItemToken fieldToken3 = ProtoWriter.StartSubItem(fieldValue3, dataWriter);
                Write(fieldValue3, dataWriter);
                ProtoWriter.EndSubItem(fieldToken3, dataWriter);
            }
            ProtoWriter.AppendExtensionData(instance, dataWriter);
        }
        /// <summary>
        /// Reads the change-character-and-ticket response. It mirrors the change-character Read,
        /// including merging repeated field-3 occurrences into the existing ChaInfo.
        /// </summary>
        private static SC_Lobby_ChangeChaAndDecTicket Read(SC_Lobby_ChangeChaAndDecTicket instance, ProtoReader dataReader)
        {
            int fieldNo;
            while ((fieldNo = dataReader.ReadFieldHeader()) > 0)
            {
                switch (fieldNo)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            instance = new SC_Lobby_ChangeChaAndDecTicket();
                            ProtoReader.NoteObject(instance, dataReader);
                        }

                        int fieldValue = dataReader.ReadInt32();
                        instance.ErrCode = fieldValue;
                    }
                    break;
                    case 2:
                    {
                        if (instance == null)
                        {
                            instance = new SC_Lobby_ChangeChaAndDecTicket();
                            ProtoReader.NoteObject(instance, dataReader);
                        }

                        int fieldValue = dataReader.ReadInt32();
                        instance.SeatId = fieldValue;
                    }
                    break;
                    case 3:
                    {
                        if (instance == null)
                        {
                            instance = new SC_Lobby_ChangeChaAndDecTicket();
                            ProtoReader.NoteObject(instance, dataReader);
                        }

                        Character_ChaInfo fieldValue = instance.ChaInfo;
                        SubItemToken fieldToken = ProtoReader.StartSubItem(dataReader);

                        Character_ChaInfo newFieldValue = Read(fieldValue, dataReader);

                        ProtoReader.EndSubItem(fieldToken, dataReader);
                        Character_ChaInfo fieldValue1 = newFieldValue;
                        if (fieldValue1 != null)
                        {
                            instance.ChaInfo = fieldValue1;
                        }
                    }
                    break;
                    default:
                    {
                        if (instance == null)
                        {
                            instance = new SC_Lobby_ChangeChaAndDecTicket();
                            ProtoReader.NoteObject(instance, dataReader);
                        }
                        dataReader.AppendExtensionData(instance);
                    }
                    break;
                }
            }

            if (instance == null)
            {
                instance = new SC_Lobby_ChangeChaAndDecTicket();
                ProtoReader.NoteObject(instance, dataReader);
            }
            return instance;
        }
        /// <summary>
        /// Writes the desk-memo response. ErrCode is always written to field 1. NewMemo goes to
        /// field 2 as a length-delimited string, but only when it is not null.
        /// </summary>
        private static void Write(SC_Lobby_ChangeDeskMemo instance, ProtoWriter dataWriter)
        {
            if (instance.GetType() != typeof(SC_Lobby_ChangeDeskMemo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SC_Lobby_ChangeDeskMemo), instance.GetType());
            }

            int fieldValue1 = instance.ErrCode;

            int fieldNumber1 = 1;
            ProtoWriter.WriteFieldHeader(fieldNumber1, WireType.Variant, dataWriter);
            ProtoWriter.WriteInt32(fieldValue1, dataWriter);
            string fieldValue2 = instance.NewMemo;
            if (fieldValue2 != null)
            {

                int fieldNumber2 = 2;
                ProtoWriter.WriteFieldHeader(fieldNumber2, WireType.String, dataWriter);
                ProtoWriter.WriteString(fieldValue2, dataWriter);
            }
            ProtoWriter.AppendExtensionData(instance, dataWriter);
        }
        /// <summary>
        /// Reads the desk-memo response. Field 1 is the error code and field 2 is the new memo
        /// text.
        /// </summary>
        private static SC_Lobby_ChangeDeskMemo Read(SC_Lobby_ChangeDeskMemo instance, ProtoReader dataReader)
        {
            int fieldNo;
            while ((fieldNo = dataReader.ReadFieldHeader()) > 0)
            {
                switch (fieldNo)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            instance = new SC_Lobby_ChangeDeskMemo();
                            ProtoReader.NoteObject(instance, dataReader);
                        }

                        int fieldValue = dataReader.ReadInt32();
                        instance.ErrCode = fieldValue;
                    }
                    break;
                    case 2:
                    {
                        if (instance == null)
                        {
                            instance = new SC_Lobby_ChangeDeskMemo();
                            ProtoReader.NoteObject(instance, dataReader);
                        }

                        // The memo is assigned only when the read string is non-null, so a memo
                        // already on a merged instance is not cleared by a null result.
                        string fieldValue = dataReader.ReadString();
                        if (fieldValue != null)
                        {
                            instance.NewMemo = fieldValue;
                        }
                    }
                    break;
                    default:
                    {
                        if (instance == null)
                        {
                            instance = new SC_Lobby_ChangeDeskMemo();
                            ProtoReader.NoteObject(instance, dataReader);
                        }
                        dataReader.AppendExtensionData(instance);
                    }
                    break;
                }
            }

            if (instance == null)
            {
                instance = new SC_Lobby_ChangeDeskMemo();
                ProtoReader.NoteObject(instance, dataReader);
            }
            return instance;
        }
        /// <summary>
        /// Writes the desk-password response, which carries only the error code in field 1,
        /// followed by any extension data.
        /// </summary>
        private static void Write(SC_Lobby_ChangeDeskPwd instance, ProtoWriter dataWriter)
        {
            if (instance.GetType() != typeof(SC_Lobby_ChangeDeskPwd))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SC_Lobby_ChangeDeskPwd), instance.GetType());
            }

            int fieldValue = instance.ErrCode;

            int fieldNumber = 1;
            ProtoWriter.WriteFieldHeader(fieldNumber, WireType.Variant, dataWriter);
            ProtoWriter.WriteInt32(fieldValue, dataWriter);
            ProtoWriter.AppendExtensionData(instance, dataWriter);
        }
        /// <summary>
        /// Reads the desk-password response. Field 1 becomes ErrCode and every other field goes to
        /// extension data.
        /// </summary>
        private static SC_Lobby_ChangeDeskPwd Read(SC_Lobby_ChangeDeskPwd instance, ProtoReader dataReader)
        {
            int fieldNo;
            while ((fieldNo = dataReader.ReadFieldHeader()) > 0)
            {
                switch (fieldNo)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            instance = new SC_Lobby_ChangeDeskPwd();
                            ProtoReader.NoteObject(instance, dataReader);
                        }

                        int fieldValue = dataReader.ReadInt32();
                        instance.ErrCode = fieldValue;
                    }
                    break;
                    default:
                    {
                        if (instance == null)
                        {
                            instance = new SC_Lobby_ChangeDeskPwd();
                            ProtoReader.NoteObject(instance, dataReader);
                        }
                        dataReader.AppendExtensionData(instance);
                    }
                    break;
                }
            }

            if (instance == null)
            {
                instance = new SC_Lobby_ChangeDeskPwd();
                ProtoReader.NoteObject(instance, dataReader);
            }
            return instance;
        }
        /// <summary>
        /// Writes the change-group response. Unlike the other writers here, it omits the two seat
        /// fields when they are 0. For example, FromSeatId 0 and ToSeatId 3 produce only fields 1
        /// and 3 on the wire, and a reader leaves the missing seat at its default.
        /// </summary>
        private static void Write(SC_Lobby_ChangeGroup instance, ProtoWriter dataWriter)
        {
            if (instance.GetType() != typeof(SC_Lobby_ChangeGroup))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SC_Lobby_ChangeGroup), instance.GetType());
            }

            int fieldValue1 = instance.ErrCode;

            int fieldNumber1 = 1;
            ProtoWriter.WriteFieldHeader(fieldNumber1, WireType.Variant, dataWriter);
            ProtoWriter.WriteInt32(fieldValue1, dataWriter);
            int fieldValue2 = instance.FromSeatId;
            // Field 2 is written only when FromSeatId is nonzero.
            if (fieldValue2 != 0)
            {

                int fieldNumber2 = 2;
                ProtoWriter.WriteFieldHeader(fieldNumber2, WireType.Variant, dataWriter);
                ProtoWriter.WriteInt32(fieldValue2, dataWriter);
            }
            int fieldValue3 = instance.ToSeatId;
            // Field 3 is written only when ToSeatId is nonzero.
            if (fieldValue3 != 0)
            {

                int fieldNumber3 = 3;
                ProtoWriter.WriteFieldHeader(fieldNumber3, WireType.Variant, dataWriter);
                ProtoWriter.WriteInt32(fieldValue3, dataWriter);
            }
            // Extension data goes last, after all known fields, matching the other writers in this
            // class.
            ProtoWriter.AppendExtensionData(instance, dataWriter);
        }
    }
}
