/*
 * Encodes and decodes a set of fight and equipment-card message classes to and from the protocol
 * buffers wire format, using the protobuf-net ProtoReader and ProtoWriter. Each message type has a
 * Write that emits its fields in field-number order and a Read that loops over incoming field
 * headers until the reader reports the end of the current message, filling in the object as fields
 * arrive. Nested messages are handled by StartSubItem and EndSubItem around a recursive Write or
 * Read of the item type, so a list of sub-messages becomes one length-prefixed entry per element.
 * Unknown fields are kept as extension data and written back after the known ones, so a round trip
 * keeps fields that no case maps.
 */
using Acme.Protoes;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace Acme.Client
{
    public sealed partial class PbSerializer : TypeModel
    {
        /// <summary>
        /// Decodes an ECR. When obj is passed in, fields are merged into it; when it is null, an
        /// instance is created on the first field seen. Field 1 is the 64-bit Eid, field 2 the
        /// 32-bit Cnt and field 3 the Reason string. ReadFieldHeader returns 0 at the end of the
        /// enclosing message or sub-item, which ends the loop.
        /// </summary>
        private static ECR Read(ECR obj, ProtoReader source) {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    // Any field number without a case, such as one added later by the sending
                    // side, is stored through AppendExtensionData rather than dropped, so a later
                    // Write of the same object can emit it again.
                    default:
                        if(obj == null) {
                            obj = new ECR();
                            // NoteObject registers the new instance with the reader before any
                            // field is set. Each creation point in this file pairs the constructor
                            // with this call.
                            ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        if(obj == null) {
                            obj = new ECR();
                            ProtoReader.NoteObject(obj, source);
                        }
                        long eid = source.ReadInt64();
                        obj.Eid = eid;
                        break;
                    case 2:
                        if(obj == null) {
                            obj = new ECR();
                            ProtoReader.NoteObject(obj, source);
                        }
                        int cnt = source.ReadInt32();
                        obj.Cnt = cnt;
                        break;
                    case 3:
                        if(obj == null) {
                            obj = new ECR();
                            ProtoReader.NoteObject(obj, source);
                        }
                        string reason = source.ReadString();
                        // Reason is only assigned when the read value is non-null, so merging into
                        // a passed-in object keeps its existing Reason in that case.
                        if(reason != null) obj.Reason = reason;
                        break;
                }
            }
            // An empty message or sub-item has no field headers, so the loop never creates obj.
            // This block still returns a default instance rather than null.
            if(obj == null) {
                obj = new ECR();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// Writes Key as field 1 and each Data element as its own field-2 entry. The exact-type
        /// check rejects subclasses, because only this type's fields are written and a derived
        /// type's extra state would otherwise be dropped without notice.
        /// </summary>
        private static void Write(EquipCard_EquipCardGroupData obj, ProtoWriter dest) {
            if(obj.GetType() != typeof(EquipCard_EquipCardGroupData)) TypeModel.ThrowUnexpectedSubtype(typeof(EquipCard_EquipCardGroupData), obj.GetType());
            string key = obj.Key;
            // A null Key writes nothing at all, so the reader sees the field as absent rather than
            // as an empty string.
            if(key != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(key, dest);
            }
            List<EquipCardIdLv> data = obj.Data;
            if(data != null) {
                List<EquipCardIdLv> list = data;
                // Each element gets its own header with WireType.String, meaning length-delimited.
                // StartSubItem and EndSubItem bracket the nested Write so the element's byte
                // length is recorded before its bytes, and the token from one call must be handed
                // to the other. With two elements the stream holds two separate field-2 entries,
                // each a 0x12 tag byte followed by its length and the item's bytes.
                foreach(EquipCardIdLv item in list) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    PbSerializer.Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Extension data captured by an earlier Read is appended after the known fields, so
            // unknown fields always come last in the output whatever their field numbers are.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes an EquipCard_EquipCardGroupData. Key comes from field 1, and the repeated
        /// EquipCardIdLv elements come from field 2. As with every Read here, the result is merged
        /// into obj when one is passed.
        /// </summary>
        private static EquipCard_EquipCardGroupData Read(EquipCard_EquipCardGroupData obj, ProtoReader source) {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    default:
                        if(obj == null) {
                            obj = new EquipCard_EquipCardGroupData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        if(obj == null) {
                            obj = new EquipCard_EquipCardGroupData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        string key = source.ReadString();
                        if(key != null) obj.Key = key;
                        break;
                    case 2:
                        if(obj == null) {
                            obj = new EquipCard_EquipCardGroupData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // Repeated sub-messages arrive as a run of entries sharing one field
                        // number. The current number is saved below so that TryReadFieldHeader
                        // takes the next header only when it repeats that number, and leaves any
                        // other header for the outer while loop.
                        List<EquipCardIdLv> data = obj.Data;
                        if(data == null) data = new List<EquipCardIdLv>();
                        int listField = source.FieldNumber;
                        do {
                            List<EquipCardIdLv> list = data;
                            // StartSubItem limits the reader to this element's length prefix. The
                            // recursive Read is passed null so it builds a fresh EquipCardIdLv,
                            // and EndSubItem moves past the element. The nested Read must stay
                            // between these two calls, or the reader's position no longer lines up
                            // with the element boundaries.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            EquipCardIdLv item = PbSerializer.Read((EquipCardIdLv)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while(source.TryReadFieldHeader(listField));
                        break;
                }
            }
            if(obj == null) {
                obj = new EquipCard_EquipCardGroupData();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// Writes Id and Lv as varint fields 1 and 2, even when they are zero. For Id 5 and Lv 3
        /// the output is the four bytes 08 05 10 03. That is also the length the enclosing group's
        /// EndSubItem records for this element.
        /// </summary>
        private static void Write(EquipCardIdLv obj, ProtoWriter dest) {
            if(obj.GetType() != typeof(EquipCardIdLv)) TypeModel.ThrowUnexpectedSubtype(typeof(EquipCardIdLv), obj.GetType());
            int id = obj.Id;
            // WriteInt32 as a varint encodes any negative value in ten bytes, so a negative Id or
            // Lv makes the element much longer than a small positive one.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(id, dest);
            int lv = obj.Lv;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(lv, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reading the bytes 08 05 10 03 goes through case 1 and then case 2 and returns Id 5 and
        /// Lv 3. A field missing from the input leaves its property as it was, which on a fresh
        /// object is the type's default.
        /// </summary>
        private static EquipCardIdLv Read(EquipCardIdLv obj, ProtoReader source) {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    default:
                        if(obj == null) {
                            obj = new EquipCardIdLv();
                            ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        if(obj == null) {
                            obj = new EquipCardIdLv();
                            ProtoReader.NoteObject(obj, source);
                        }
                        int id = source.ReadInt32();
                        obj.Id = id;
                        break;
                    case 2:
                        if(obj == null) {
                            obj = new EquipCardIdLv();
                            ProtoReader.NoteObject(obj, source);
                        }
                        int lv = source.ReadInt32();
                        obj.Lv = lv;
                        break;
                }
            }
            if(obj == null) {
                obj = new EquipCardIdLv();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// Writes SeatId as field 1 (tag byte 0x08), followed by any extension data.
        /// FC_Fight_ActionEnded below uses the same one-field layout, so the bytes alone do not say
        /// which of the two types was written.
        /// </summary>
        private static void Write(FC_Fight_ActionBegan obj, ProtoWriter dest) {
            if(obj.GetType() != typeof(FC_Fight_ActionBegan)) TypeModel.ThrowUnexpectedSubtype(typeof(FC_Fight_ActionBegan), obj.GetType());
            int seatId = obj.SeatId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(seatId, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// A field 1 that appears more than once is not an error. Each occurrence overwrites
        /// SeatId, so the last one wins.
        /// </summary>
        private static FC_Fight_ActionBegan Read(FC_Fight_ActionBegan obj, ProtoReader source) {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    default:
                        if(obj == null) {
                            obj = new FC_Fight_ActionBegan();
                            ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        if(obj == null) {
                            obj = new FC_Fight_ActionBegan();
                            ProtoReader.NoteObject(obj, source);
                        }
                        int seatId = source.ReadInt32();
                        obj.SeatId = seatId;
                        break;
                }
            }
            if(obj == null) {
                obj = new FC_Fight_ActionBegan();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// Same layout as FC_Fight_ActionBegan: SeatId as varint field 1, then extension data.
        /// </summary>
        private static void Write(FC_Fight_ActionEnded obj, ProtoWriter dest) {
            if(obj.GetType() != typeof(FC_Fight_ActionEnded)) TypeModel.ThrowUnexpectedSubtype(typeof(FC_Fight_ActionEnded), obj.GetType());
            int seatId = obj.SeatId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(seatId, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Mirrors the Write above. SeatId is taken from field 1 and every other field number goes
        /// to extension data.
        /// </summary>
        private static FC_Fight_ActionEnded Read(FC_Fight_ActionEnded obj, ProtoReader source) {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    default:
                        if(obj == null) {
                            obj = new FC_Fight_ActionEnded();
                            ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        if(obj == null) {
                            obj = new FC_Fight_ActionEnded();
                            ProtoReader.NoteObject(obj, source);
                        }
                        int seatId = source.ReadInt32();
                        obj.SeatId = seatId;
                        break;
                }
            }
            if(obj == null) {
                obj = new FC_Fight_ActionEnded();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// Writes ErrCode as field 1, WaitId as field 2 (skipped when null) and ExpireTimestamp as
        /// field 3. These field numbers must stay matched to the case labels in the Read below,
        /// since the reader knows fields only by number.
        /// </summary>
        private static void Write(FC_Fight_AddWaitTime obj, ProtoWriter dest) {
            if(obj.GetType() != typeof(FC_Fight_AddWaitTime)) TypeModel.ThrowUnexpectedSubtype(typeof(FC_Fight_AddWaitTime), obj.GetType());
            int errCode = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errCode, dest);
            string waitId = obj.WaitId;
            if(waitId != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(waitId, dest);
            }
            // ExpireTimestamp is written with WriteInt64, so values beyond the 32-bit range are
            // kept. The Read below uses ReadInt64 for the same reason.
            long expireTimestamp = obj.ExpireTimestamp;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt64(expireTimestamp, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Fields may arrive in any order. Each case creates obj if needed and assigns one
        /// property, so a stream carrying only field 3 gives an object with ExpireTimestamp set,
        /// ErrCode at its default and WaitId untouched.
        /// </summary>
        private static FC_Fight_AddWaitTime Read(FC_Fight_AddWaitTime obj, ProtoReader source) {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    default:
                        if(obj == null) {
                            obj = new FC_Fight_AddWaitTime();
                            ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        if(obj == null) {
                            obj = new FC_Fight_AddWaitTime();
                            ProtoReader.NoteObject(obj, source);
                        }
                        int errCode = source.ReadInt32();
                        obj.ErrCode = errCode;
                        break;
                    case 2:
                        if(obj == null) {
                            obj = new FC_Fight_AddWaitTime();
                            ProtoReader.NoteObject(obj, source);
                        }
                        string waitId = source.ReadString();
                        if(waitId != null) obj.WaitId = waitId;
                        break;
                    case 3:
                        if(obj == null) {
                            obj = new FC_Fight_AddWaitTime();
                            ProtoReader.NoteObject(obj, source);
                        }
                        long expireTimestamp = source.ReadInt64();
                        obj.ExpireTimestamp = expireTimestamp;
                        break;
                }
            }
            if(obj == null) {
                obj = new FC_Fight_AddWaitTime();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// Follows the same shape as the wait-time message: ErrCode is a varint at field 1, AreaLoc
        /// a string at field 2 when non-null, and ExtendBuildingId a 32-bit varint at field 3.
        /// ErrCode 0 and ExtendBuildingId 7 with a null AreaLoc produce the bytes 08 00 18 07.
        /// </summary>
        private static void Write(FC_Fight_AirDropExtendBuilding obj, ProtoWriter dest) {
            if(obj.GetType() != typeof(FC_Fight_AirDropExtendBuilding)) TypeModel.ThrowUnexpectedSubtype(typeof(FC_Fight_AirDropExtendBuilding), obj.GetType());
            int errCode = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errCode, dest);
            string areaLoc = obj.AreaLoc;
            if(areaLoc != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(areaLoc, dest);
            }
            int extendBuildingId = obj.ExtendBuildingId;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(extendBuildingId, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reverses the Write above field by field. A non-null AreaLoc string replaces the current
        /// value, while a null read leaves it as it was.
        /// </summary>
        private static FC_Fight_AirDropExtendBuilding Read(FC_Fight_AirDropExtendBuilding obj, ProtoReader source) {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    default:
                        if(obj == null) {
                            obj = new FC_Fight_AirDropExtendBuilding();
                            ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        if(obj == null) {
                            obj = new FC_Fight_AirDropExtendBuilding();
                            ProtoReader.NoteObject(obj, source);
                        }
                        int errCode = source.ReadInt32();
                        obj.ErrCode = errCode;
                        break;
                    case 2:
                        if(obj == null) {
                            obj = new FC_Fight_AirDropExtendBuilding();
                            ProtoReader.NoteObject(obj, source);
                        }
                        string areaLoc = source.ReadString();
                        if(areaLoc != null) obj.AreaLoc = areaLoc;
                        break;
                    case 3:
                        if(obj == null) {
                            obj = new FC_Fight_AirDropExtendBuilding();
                            ProtoReader.NoteObject(obj, source);
                        }
                        int extendBuildingId = source.ReadInt32();
                        obj.ExtendBuildingId = extendBuildingId;
                        break;
                }
            }
            if(obj == null) {
                obj = new FC_Fight_AirDropExtendBuilding();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// Writes each Fight_SeaterData in SeaterDataList as its own length-delimited field-1
        /// entry, then MaxTurn as field 2. A null list and an empty list both produce no field-1
        /// entries, so the reader cannot tell them apart.
        /// </summary>
        private static void Write(FC_Fight_AllSeatInitOp obj, ProtoWriter dest) {
            if(obj.GetType() != typeof(FC_Fight_AllSeatInitOp)) TypeModel.ThrowUnexpectedSubtype(typeof(FC_Fight_AllSeatInitOp), obj.GetType());
            List<Fight_SeaterData> seaterDataList = obj.SeaterDataList;
            if(seaterDataList != null) {
                List<Fight_SeaterData> list = seaterDataList;
                foreach(Fight_SeaterData item in list) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    PbSerializer.Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // MaxTurn is written even when it is zero, after all the seat entries.
            int maxTurn = obj.MaxTurn;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(maxTurn, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Field-1 entries are collected by the inner do-while for as long as they are consecutive.
        /// If a field-2 entry comes between two runs of field-1 entries, the outer loop reaches
        /// case 1 again and the inner loop runs a second time.
        /// </summary>
        private static FC_Fight_AllSeatInitOp Read(FC_Fight_AllSeatInitOp obj, ProtoReader source) {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    default:
                        if(obj == null) {
                            obj = new FC_Fight_AllSeatInitOp();
                            ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        if(obj == null) {
                            obj = new FC_Fight_AllSeatInitOp();
                            ProtoReader.NoteObject(obj, source);
                        }
                        List<Fight_SeaterData> seaterDataList = obj.SeaterDataList;
                        if(seaterDataList == null) seaterDataList = new List<Fight_SeaterData>();
                        int listField = source.FieldNumber;
                        do {
                            List<Fight_SeaterData> list = seaterDataList;
                            // Each seat record is decoded within its own length prefix by the
                            // Fight_SeaterData overload of Read. It is passed null, so a new
                            // instance is built for every element.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            Fight_SeaterData item = PbSerializer.Read((Fight_SeaterData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while(source.TryReadFieldHeader(listField));
                        break;
                    case 2:
                        if(obj == null) {
                            obj = new FC_Fight_AllSeatInitOp();
                            ProtoReader.NoteObject(obj, source);
                        }
                        int maxTurn = source.ReadInt32();
                        obj.MaxTurn = maxTurn;
                        break;
                }
            }
            if(obj == null) {
                obj = new FC_Fight_AllSeatInitOp();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// A single ErrCode field. This pair, the FC_Fight_AnsForAssignRollOp pair and the
        /// FC_Fight_AnsForBuyLuZhangOp pair share an identical layout, so one payload decodes
        /// cleanly as any of them.
        /// </summary>
        private static void Write(FC_Fight_AnsForAssignRoll2Op obj, ProtoWriter dest) {
            if(obj.GetType() != typeof(FC_Fight_AnsForAssignRoll2Op)) TypeModel.ThrowUnexpectedSubtype(typeof(FC_Fight_AnsForAssignRoll2Op), obj.GetType());
            int errCode = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errCode, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Field 1 sets ErrCode and every other field goes to extension data. An empty payload
        /// returns an instance with ErrCode at its default.
        /// </summary>
        private static FC_Fight_AnsForAssignRoll2Op Read(FC_Fight_AnsForAssignRoll2Op obj, ProtoReader source) {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    default:
                        if(obj == null) {
                            obj = new FC_Fight_AnsForAssignRoll2Op();
                            ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        if(obj == null) {
                            obj = new FC_Fight_AnsForAssignRoll2Op();
                            ProtoReader.NoteObject(obj, source);
                        }
                        int errCode = source.ReadInt32();
                        obj.ErrCode = errCode;
                        break;
                }
            }
            if(obj == null) {
                obj = new FC_Fight_AnsForAssignRoll2Op();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// Writes ErrCode as varint field 1. A value of 3, for example, is the bytes 08 03,
        /// followed by any stored extension data.
        /// </summary>
        private static void Write(FC_Fight_AnsForAssignRollOp obj, ProtoWriter dest) {
            if(obj.GetType() != typeof(FC_Fight_AnsForAssignRollOp)) TypeModel.ThrowUnexpectedSubtype(typeof(FC_Fight_AnsForAssignRollOp), obj.GetType());
            int errCode = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errCode, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        private static FC_Fight_AnsForAssignRollOp Read(FC_Fight_AnsForAssignRollOp obj, ProtoReader source) {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    default:
                        if(obj == null) {
                            obj = new FC_Fight_AnsForAssignRollOp();
                            ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        if(obj == null) {
                            obj = new FC_Fight_AnsForAssignRollOp();
                            ProtoReader.NoteObject(obj, source);
                        }
                        int errCode = source.ReadInt32();
                        obj.ErrCode = errCode;
                        break;
                }
            }
            if(obj == null) {
                obj = new FC_Fight_AnsForAssignRollOp();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// Writes SeatId at field 1 and IsContinue at field 2. WriteBoolean encodes false as 0 and
        /// true as 1, so seat 2 choosing to continue is the bytes 08 02 10 01.
        /// </summary>
        private static void Write(FC_Fight_AnsForBarContinue obj, ProtoWriter dest) {
            if(obj.GetType() != typeof(FC_Fight_AnsForBarContinue)) TypeModel.ThrowUnexpectedSubtype(typeof(FC_Fight_AnsForBarContinue), obj.GetType());
            int seatId = obj.SeatId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(seatId, dest);
            bool isContinue = obj.IsContinue;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isContinue, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Fills SeatId from field 1 and IsContinue from field 2. An absent field 2 leaves
        /// IsContinue as it was, which is false on a freshly created object.
        /// </summary>
        private static FC_Fight_AnsForBarContinue Read(FC_Fight_AnsForBarContinue obj, ProtoReader source) {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    default:
                        if(obj == null) {
                            obj = new FC_Fight_AnsForBarContinue();
                            ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        if(obj == null) {
                            obj = new FC_Fight_AnsForBarContinue();
                            ProtoReader.NoteObject(obj, source);
                        }
                        int seatId = source.ReadInt32();
                        obj.SeatId = seatId;
                        break;
                    case 2:
                        if(obj == null) {
                            obj = new FC_Fight_AnsForBarContinue();
                            ProtoReader.NoteObject(obj, source);
                        }
                        bool isContinue = source.ReadBoolean();
                        obj.IsContinue = isContinue;
                        break;
                }
            }
            if(obj == null) {
                obj = new FC_Fight_AnsForBarContinue();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// Writes only ErrCode as field 1 plus extension data, so an ErrCode of 0 with no
        /// extensions is the two bytes 08 00.
        /// </summary>
        private static void Write(FC_Fight_AnsForBuyLuZhangOp obj, ProtoWriter dest) {
            if(obj.GetType() != typeof(FC_Fight_AnsForBuyLuZhangOp)) TypeModel.ThrowUnexpectedSubtype(typeof(FC_Fight_AnsForBuyLuZhangOp), obj.GetType());
            int errCode = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errCode, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Mirrors the Write above. Field 1 sets ErrCode, other fields are kept as extension data,
        /// and an empty input still returns a new instance.
        /// </summary>
        private static FC_Fight_AnsForBuyLuZhangOp Read(FC_Fight_AnsForBuyLuZhangOp obj, ProtoReader source) {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    default:
                        if(obj == null) {
                            obj = new FC_Fight_AnsForBuyLuZhangOp();
                            ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        if(obj == null) {
                            obj = new FC_Fight_AnsForBuyLuZhangOp();
                            ProtoReader.NoteObject(obj, source);
                        }
                        int errCode = source.ReadInt32();
                        obj.ErrCode = errCode;
                        break;
                }
            }
            if(obj == null) {
                obj = new FC_Fight_AnsForBuyLuZhangOp();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
    }
}
