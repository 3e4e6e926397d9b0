/*
 * Converts a group of fight-related protocol messages to and from the protobuf wire format, using
 * the ProtoBuf reader and writer directly instead of reflection. Each Write method checks the
 * exact runtime type, emits the message's fields in field-number order, then appends any stored
 * extension data. Each Read method loops over field headers, creates the instance the first time a
 * field arrives, and stores unknown fields as extension data. Nested messages are handled by
 * bracketing a recursive Read or Write call with StartSubItem and EndSubItem. That bracketing is
 * how container messages such as Fight_InitData and Fight_BarRoomData reach the Write and Read
 * overloads for their parts.
 */
namespace Acme.Client
{
    public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads one FC_Fight_WaitOp from the reader's current position and returns it; a non-null
        /// value passed in is merged into rather than replaced. Fields 1 and 4 are strings, 2 and 3
        /// are repeated, 5 is a 64-bit integer, and 6 through 9 are nested option messages. The
        /// result is never null: an input with no fields yields a fresh instance with default
        /// values.
        /// </summary>
        private static Acme.Protoes.FC_Fight_WaitOp Read(Acme.Protoes.FC_Fight_WaitOp value, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns a positive field number for each field and a value of zero
            // or less at the end of the message or sub-item, which ends the loop.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num2;
                switch (num)
                {
                default:
                    // An unrecognised field number is not discarded; the reader stores its raw
                    // bytes on the object so that a later Write can emit them again through
                    // AppendExtensionData.
                    if (value == null) { value = new Acme.Protoes.FC_Fight_WaitOp(); ProtoBuf.ProtoReader.NoteObject(value, source); } source.AppendExtensionData(value);
                    break;
                case 1:
                    // The instance is created lazily and registered with NoteObject right away,
                    // before any property is set. A null string from ReadString leaves WaitId
                    // unchanged.
                    if (value == null) { value = new Acme.Protoes.FC_Fight_WaitOp(); ProtoBuf.ProtoReader.NoteObject(value, source); } string num3; if ((num3 = source.ReadString()) != default) value.WaitId = num3;
                    break;
                case 2:
                    // Repeated int32 fields arrive in two forms. Unpacked: each element has its
                    // own header with Variant wire type, so after reading one value
                    // TryReadFieldHeader(2) consumes the next header only if it is also field 2.
                    // For three entries 7, 8, 9 the do-while runs three times, and it stops at the
                    // first header for a different field, leaving that header for the outer loop.
                    // Packed: one String (length-delimited) block holds back-to-back varints, and
                    // HasSubValue reads them until the block's end.
                    if (value == null) { value = new Acme.Protoes.FC_Fight_WaitOp(); ProtoBuf.ProtoReader.NoteObject(value, source); } System.Collections.Generic.List<System.Int32> list = value.SeatIdList; if (list == null) list = new System.Collections.Generic.List<System.Int32>(); if (source.WireType != ProtoBuf.WireType.String) { num2 = source.FieldNumber; do list.Add(source.ReadInt32()); while (source.TryReadFieldHeader(num2)); } else { ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source); while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) list.Add(source.ReadInt32()); ProtoBuf.ProtoReader.EndSubItem(subItemToken, source); }
                    break;
                case 3:
                    // Strings cannot be packed, so only the one-header-per-element form is handled
                    // here. Consecutive field-3 entries are gathered by the same
                    // TryReadFieldHeader loop used for unpacked integers.
                    if (value == null) { value = new Acme.Protoes.FC_Fight_WaitOp(); ProtoBuf.ProtoReader.NoteObject(value, source); } System.Collections.Generic.List<System.String> list2 = value.WaitOpNameList; if (list2 == null) list2 = new System.Collections.Generic.List<System.String>(); num2 = source.FieldNumber; do list2.Add(source.ReadString()); while (source.TryReadFieldHeader(num2));
                    break;
                case 4:
                    if (value == null) { value = new Acme.Protoes.FC_Fight_WaitOp(); ProtoBuf.ProtoReader.NoteObject(value, source); } string num4; if ((num4 = source.ReadString()) != default) value.MainOpName = num4;
                    break;
                case 5:
                    // Unlike the string fields, the 64-bit value is assigned unconditionally, so a
                    // repeated field 5 leaves the last value read.
                    if (value == null) { value = new Acme.Protoes.FC_Fight_WaitOp(); ProtoBuf.ProtoReader.NoteObject(value, source); } long num5 = source.ReadInt64(); value.ExpireTimestamp = num5;
                    break;
                case 6:
                    // The current SellAreasAndBuildingsOpOption is passed into the nested Read, so
                    // a second occurrence of field 6 merges into the existing object instead of
                    // starting over. StartSubItem and EndSubItem limit that Read to the
                    // length-delimited block, so the inner header loop stops at the block's end
                    // and not at the end of the outer message. Cases 7 to 9 follow the same
                    // pattern for their option types.
                    if (value == null) { value = new Acme.Protoes.FC_Fight_WaitOp(); ProtoBuf.ProtoReader.NoteObject(value, source); } Acme.Protoes.Fight_WaitOption_SellAreasAndBuildingsOp __S_1_v1 = value.SellAreasAndBuildingsOpOption; { var __S_1_token = ProtoBuf.ProtoReader.StartSubItem(source); Acme.Protoes.Fight_WaitOption_SellAreasAndBuildingsOp __S_1_res = Read(__S_1_v1, source); ProtoBuf.ProtoReader.EndSubItem(__S_1_token, source); Acme.Protoes.Fight_WaitOption_SellAreasAndBuildingsOp __S_1 = __S_1_res; if (__S_1 != default) value.SellAreasAndBuildingsOpOption = __S_1; }
                    break;
                case 7:
                    if (value == null) { value = new Acme.Protoes.FC_Fight_WaitOp(); ProtoBuf.ProtoReader.NoteObject(value, source); } Acme.Protoes.Fight_WaitOption_AnsForPKOp __S_2_v1 = value.AnsForPKOpOption; { var __S_2_token = ProtoBuf.ProtoReader.StartSubItem(source); Acme.Protoes.Fight_WaitOption_AnsForPKOp __S_2_res = Read(__S_2_v1, source); ProtoBuf.ProtoReader.EndSubItem(__S_2_token, source); Acme.Protoes.Fight_WaitOption_AnsForPKOp __S_2 = __S_2_res; if (__S_2 != default) value.AnsForPKOpOption = __S_2; }
                    break;
                case 8:
                    if (value == null) { value = new Acme.Protoes.FC_Fight_WaitOp(); ProtoBuf.ProtoReader.NoteObject(value, source); } Acme.Protoes.Fight_WaitOption_HandFCard __S_3_v1 = value.HandFCardOption; { var __S_3_token = ProtoBuf.ProtoReader.StartSubItem(source); Acme.Protoes.Fight_WaitOption_HandFCard __S_3_res = Read(__S_3_v1, source); ProtoBuf.ProtoReader.EndSubItem(__S_3_token, source); Acme.Protoes.Fight_WaitOption_HandFCard __S_3 = __S_3_res; if (__S_3 != default) value.HandFCardOption = __S_3; }
                    break;
                case 9:
                    if (value == null) { value = new Acme.Protoes.FC_Fight_WaitOp(); ProtoBuf.ProtoReader.NoteObject(value, source); } Acme.Protoes.Fight_WaitOption_RerollOp __S_4_v1 = value.RerollOpOption; { var __S_4_token = ProtoBuf.ProtoReader.StartSubItem(source); Acme.Protoes.Fight_WaitOption_RerollOp __S_4_res = Read(__S_4_v1, source); ProtoBuf.ProtoReader.EndSubItem(__S_4_token, source); Acme.Protoes.Fight_WaitOption_RerollOp __S_4 = __S_4_res; if (__S_4 != default) value.RerollOpOption = __S_4; }
                    break;
                }
            }
            // Reached when the message had no fields at all; the caller still receives a non-null,
            // registered instance.
            if (value == null) { value = new Acme.Protoes.FC_Fight_WaitOp(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Writes FC_Fight_Walk as field 1 SeatId, field 2 Step and field 3 ToAreaId. Both integers
        /// are written even when zero, so a reader always sees them. A null value fails at GetType
        /// with a NullReferenceException before anything is written.
        /// </summary>
        private static void Write(Acme.Protoes.FC_Fight_Walk value, ProtoBuf.ProtoWriter dest)
        {
            // The comparison is by exact type, so an instance of a derived class is rejected
            // through ThrowUnexpectedSubtype rather than written as the base message.
            if (((object)value).GetType() != typeof(Acme.Protoes.FC_Fight_Walk)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.FC_Fight_Walk), ((object)value).GetType());
            int num = value.SeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            int num2 = value.Step;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            // A null ToAreaId writes nothing for field 3. An empty string is not null, so it is
            // still written as a zero-length field.
            var __S_5_expr = value.ToAreaId; if (__S_5_expr != default) { string __S_5_obj = __S_5_expr;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(__S_5_obj, dest);
            }
            // Extension data collected by Read is emitted last, after the known fields, so unknown
            // fields survive a read-then-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads FC_Fight_Walk by field number, merging into value when it is non-null. The two
        /// integers are overwritten on every occurrence. Field 3 is kept only when ReadString
        /// returns non-null.
        /// </summary>
        private static Acme.Protoes.FC_Fight_Walk Read(Acme.Protoes.FC_Fight_Walk value, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                default:
                    if (value == null) { value = new Acme.Protoes.FC_Fight_Walk(); ProtoBuf.ProtoReader.NoteObject(value, source); } source.AppendExtensionData(value);
                    break;
                case 1:
                    if (value == null) { value = new Acme.Protoes.FC_Fight_Walk(); ProtoBuf.ProtoReader.NoteObject(value, source); } int num2 = source.ReadInt32(); value.SeatId = num2;
                    break;
                case 2:
                    if (value == null) { value = new Acme.Protoes.FC_Fight_Walk(); ProtoBuf.ProtoReader.NoteObject(value, source); } int num3 = source.ReadInt32(); value.Step = num3;
                    break;
                case 3:
                    if (value == null) { value = new Acme.Protoes.FC_Fight_Walk(); ProtoBuf.ProtoReader.NoteObject(value, source); } string num4; if ((num4 = source.ReadString()) != default) value.ToAreaId = num4;
                    break;
                }
            }
            if (value == null) { value = new Acme.Protoes.FC_Fight_Walk(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Writes Fight_BarRoomData. Fields 1 and 2 are always written, the nested CurCard only
        /// when non-null, and the two lists only when the list objects are non-null. An empty list
        /// writes no entries at all.
        /// </summary>
        private static void Write(Acme.Protoes.Fight_BarRoomData value, ProtoBuf.ProtoWriter dest)
        {
            if (((object)value).GetType() != typeof(Acme.Protoes.Fight_BarRoomData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Fight_BarRoomData), ((object)value).GetType());
            int num = value.SeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            int num2 = value.CurBarTurn;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            // A nested message is written with a String (length-delimited) header. StartSubItem
            // reserves space for the length and EndSubItem fills it in once the recursive Write of
            // Fight_CardData has finished.
            var __S_7_expr = value.CurCard; if (__S_7_expr != default) { Acme.Protoes.Fight_CardData __S_7_obj = __S_7_expr;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); { var __S_8_token = ProtoBuf.ProtoWriter.StartSubItem(__S_7_obj, dest); Write(__S_7_obj, dest); ProtoBuf.ProtoWriter.EndSubItem(__S_8_token, dest); }
            }
            // BaseRollPoints is written unpacked, with a separate field-4 header before each
            // integer. The Read side accepts this form as well as the packed one. For [3, 5] the
            // output is header 4, value 3, header 4, value 5.
            var __S_9_expr = value.BaseRollPoints; if (__S_9_expr != default) { System.Collections.Generic.List<System.Int32> __S_9_obj = __S_9_expr;
            foreach (var item in __S_9_obj)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(item, dest);
            }
            }
            // Each card gets its own field-5 header and its own length-delimited block, so the
            // list order is kept on the wire.
            var __S_11_expr = value.CardList; if (__S_11_expr != default) { System.Collections.Generic.List<Acme.Protoes.Fight_CardData> __S_11_obj = __S_11_expr;
            foreach (var item in __S_11_obj)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest); { var __S_12_token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoBuf.ProtoWriter.EndSubItem(__S_12_token, dest); }
            }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads Fight_BarRoomData by field number, merging into value when non-null. It handles
        /// repeated integers in both packed and unpacked form, and reads each card in a list as an
        /// independent sub-message.
        /// </summary>
        private static Acme.Protoes.Fight_BarRoomData Read(Acme.Protoes.Fight_BarRoomData value, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num2;
                switch (num)
                {
                default:
                    if (value == null) { value = new Acme.Protoes.Fight_BarRoomData(); ProtoBuf.ProtoReader.NoteObject(value, source); } source.AppendExtensionData(value);
                    break;
                case 1:
                    if (value == null) { value = new Acme.Protoes.Fight_BarRoomData(); ProtoBuf.ProtoReader.NoteObject(value, source); } int num3 = source.ReadInt32(); value.SeatId = num3;
                    break;
                case 2:
                    if (value == null) { value = new Acme.Protoes.Fight_BarRoomData(); ProtoBuf.ProtoReader.NoteObject(value, source); } int num4 = source.ReadInt32(); value.CurBarTurn = num4;
                    break;
                case 3:
                    // The existing CurCard is handed to the nested Read, so repeated field-3
                    // blocks merge into one card object.
                    if (value == null) { value = new Acme.Protoes.Fight_BarRoomData(); ProtoBuf.ProtoReader.NoteObject(value, source); } Acme.Protoes.Fight_CardData __S_13_v1 = value.CurCard; { var __S_14_token = ProtoBuf.ProtoReader.StartSubItem(source); Acme.Protoes.Fight_CardData __S_13_res = Read(__S_13_v1, source); ProtoBuf.ProtoReader.EndSubItem(__S_14_token, source); Acme.Protoes.Fight_CardData __S_13 = __S_13_res; if (__S_13 != default) value.CurCard = __S_13; }
                    break;
                case 4:
                    // Same two-form handling as for SeatIdList above. The Variant path loops on
                    // TryReadFieldHeader(4), and the String path reads varints until the packed
                    // block ends.
                    if (value == null) { value = new Acme.Protoes.Fight_BarRoomData(); ProtoBuf.ProtoReader.NoteObject(value, source); } System.Collections.Generic.List<System.Int32> list = value.BaseRollPoints; if (list == null) list = new System.Collections.Generic.List<System.Int32>(); if (source.WireType != ProtoBuf.WireType.String) { num2 = source.FieldNumber; do list.Add(source.ReadInt32()); while (source.TryReadFieldHeader(num2)); } else { ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source); while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) list.Add(source.ReadInt32()); ProtoBuf.ProtoReader.EndSubItem(subItemToken, source); }
                    break;
                case 5:
                    // Each list element is read by passing null to Read, so every field-5 block
                    // produces its own new Fight_CardData instead of merging into a previous card.
                    // The do-while consumes consecutive field-5 headers, and each element gets its
                    // own StartSubItem/EndSubItem pair.
                    if (value == null) { value = new Acme.Protoes.Fight_BarRoomData(); ProtoBuf.ProtoReader.NoteObject(value, source); } System.Collections.Generic.List<Acme.Protoes.Fight_CardData> list2 = value.CardList; if (list2 == null) list2 = new System.Collections.Generic.List<Acme.Protoes.Fight_CardData>(); num2 = source.FieldNumber; do { System.Collections.Generic.List<Acme.Protoes.Fight_CardData> list3 = list2; var __S_15_token = ProtoBuf.ProtoReader.StartSubItem(source); Acme.Protoes.Fight_CardData __S_15_res = Read((Acme.Protoes.Fight_CardData)null, source); ProtoBuf.ProtoReader.EndSubItem(__S_15_token, source); list3.Add(__S_15_res); } while (source.TryReadFieldHeader(num2));
                    break;
                }
            }
            if (value == null) { value = new Acme.Protoes.Fight_BarRoomData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Writes Fight_CardData with CardEid as field 1, skipped when null, and Lv as field 2. Lv
        /// is written even when it is zero, which costs a header byte plus a one-byte varint.
        /// </summary>
        private static void Write(Acme.Protoes.Fight_CardData value, ProtoBuf.ProtoWriter dest)
        {
            if (((object)value).GetType() != typeof(Acme.Protoes.Fight_CardData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Fight_CardData), ((object)value).GetType());
            var __S_18_expr = value.CardEid; if (__S_18_expr != default) { string __S_18_obj = __S_18_expr;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(__S_18_obj, dest);
            }
            int num = value.Lv;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads Fight_CardData fields 1 and 2 into value, or into a new instance created when the
        /// first field arrives or, for an empty block, at the end.
        /// </summary>
        private static Acme.Protoes.Fight_CardData Read(Acme.Protoes.Fight_CardData value, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                default:
                    if (value == null) { value = new Acme.Protoes.Fight_CardData(); ProtoBuf.ProtoReader.NoteObject(value, source); } source.AppendExtensionData(value);
                    break;
                case 1:
                    if (value == null) { value = new Acme.Protoes.Fight_CardData(); ProtoBuf.ProtoReader.NoteObject(value, source); } string num2; if ((num2 = source.ReadString()) != default) value.CardEid = num2;
                    break;
                case 2:
                    if (value == null) { value = new Acme.Protoes.Fight_CardData(); ProtoBuf.ProtoReader.NoteObject(value, source); } int num3 = source.ReadInt32(); value.Lv = num3;
                    break;
                }
            }
            if (value == null) { value = new Acme.Protoes.Fight_CardData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Writes Fight_DirectBuildingData as two optional strings, AreaId in field 1 and
        /// NextAreaId in field 2, each omitted only when null.
        /// </summary>
        private static void Write(Acme.Protoes.Fight_DirectBuildingData value, ProtoBuf.ProtoWriter dest)
        {
            if (((object)value).GetType() != typeof(Acme.Protoes.Fight_DirectBuildingData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Fight_DirectBuildingData), ((object)value).GetType());
            var __S_20_expr = value.AreaId; if (__S_20_expr != default) { string __S_20_obj = __S_20_expr;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(__S_20_obj, dest);
            }
            var __S_22_expr = value.NextAreaId; if (__S_22_expr != default) { string __S_22_obj = __S_22_expr;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(__S_22_obj, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads the two string fields of Fight_DirectBuildingData. A null result from ReadString
        /// leaves the existing property unchanged.
        /// </summary>
        private static Acme.Protoes.Fight_DirectBuildingData Read(Acme.Protoes.Fight_DirectBuildingData value, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                default:
                    if (value == null) { value = new Acme.Protoes.Fight_DirectBuildingData(); ProtoBuf.ProtoReader.NoteObject(value, source); } source.AppendExtensionData(value);
                    break;
                case 1:
                    if (value == null) { value = new Acme.Protoes.Fight_DirectBuildingData(); ProtoBuf.ProtoReader.NoteObject(value, source); } string num2; if ((num2 = source.ReadString()) != default) value.AreaId = num2;
                    break;
                case 2:
                    if (value == null) { value = new Acme.Protoes.Fight_DirectBuildingData(); ProtoBuf.ProtoReader.NoteObject(value, source); } string num3; if ((num3 = source.ReadString()) != default) value.NextAreaId = num3;
                    break;
                }
            }
            if (value == null) { value = new Acme.Protoes.Fight_DirectBuildingData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Writes Fight_GameData. The room type and four integer fields are always written. FId is
        /// written only when it is neither null nor empty.
        /// </summary>
        private static void Write(Acme.Protoes.Fight_GameData value, ProtoBuf.ProtoWriter dest)
        {
            if (((object)value).GetType() != typeof(Acme.Protoes.Fight_GameData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Fight_GameData), ((object)value).GetType());
            Acme.Protoes.Fight_RoomType __S_24_obj = value.CurRoomType;
            // The enum is written through a switch over its three known members: MapRoom, PKRoom
            // and BarRoom each go out as their integer value. Any other value, for example one
            // made by casting an arbitrary int, goes to ThrowEnumException instead of being
            // written.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); switch (__S_24_obj) { default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, __S_24_obj); break; case Acme.Protoes.Fight_RoomType.MapRoom: ProtoBuf.ProtoWriter.WriteInt32((int)Acme.Protoes.Fight_RoomType.MapRoom, dest); break; case Acme.Protoes.Fight_RoomType.PKRoom: ProtoBuf.ProtoWriter.WriteInt32((int)Acme.Protoes.Fight_RoomType.PKRoom, dest); break; case Acme.Protoes.Fight_RoomType.BarRoom: ProtoBuf.ProtoWriter.WriteInt32((int)Acme.Protoes.Fight_RoomType.BarRoom, dest); break; }
            int num = value.MapId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            int num2 = value.CurTurnCnt;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            int num3 = value.MaxTurnCnt;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
            int num4 = value.CurTurnSeatId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
            // The empty branch skips null. The second test also skips "", so an empty FId produces
            // no field 6, unlike the string fields of the other messages here.
            var __S_25_expr = value.FId; if (__S_25_expr == default) { } else if (__S_25_expr != "") { string __S_25_obj = __S_25_expr;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(__S_25_obj, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads Fight_GameData and checks the room type against the known enum members. The four
        /// integers and FId are read with the same merge-and-overwrite rules as the other messages.
        /// </summary>
        private static Acme.Protoes.Fight_GameData Read(Acme.Protoes.Fight_GameData value, ProtoBuf.ProtoReader source)
        {
            // num holds the decoded room type across loop iterations and starts at the enum's
            // default. Case 1 sets it for MapRoom, PKRoom or BarRoom before copying it into
            // CurRoomType.
            Acme.Protoes.Fight_RoomType num = default;
            int num2;
            while ((num2 = source.ReadFieldHeader()) > 0)
            {
                switch (num2)
                {
                default:
                    if (value == null) { value = new Acme.Protoes.Fight_GameData(); ProtoBuf.ProtoReader.NoteObject(value, source); } source.AppendExtensionData(value);
                    break;
                case 1:
                    if (value == null) { value = new Acme.Protoes.Fight_GameData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // The enum arrives as a plain int32 varint. The value is matched against each
                    // known member's integer value, and an unmatched number goes to
                    // ThrowEnumException with the raw value.
                    int num8 = source.ReadInt32();
                    switch (num8)
                    {
                    default:
                        source.ThrowEnumException(typeof(Acme.Protoes.Fight_RoomType), num8);
                        break;
                    case (int)Acme.Protoes.Fight_RoomType.MapRoom:
                        num = Acme.Protoes.Fight_RoomType.MapRoom;
                        break;
                    case (int)Acme.Protoes.Fight_RoomType.PKRoom:
                        num = Acme.Protoes.Fight_RoomType.PKRoom;
                        break;
                    case (int)Acme.Protoes.Fight_RoomType.BarRoom:
                        num = Acme.Protoes.Fight_RoomType.BarRoom;
                        break;
                    }
                    value.CurRoomType = num;
                    break;
                case 2:
                    if (value == null) { value = new Acme.Protoes.Fight_GameData(); ProtoBuf.ProtoReader.NoteObject(value, source); } int num3 = source.ReadInt32(); value.MapId = num3;
                    break;
                case 3:
                    if (value == null) { value = new Acme.Protoes.Fight_GameData(); ProtoBuf.ProtoReader.NoteObject(value, source); } int num4 = source.ReadInt32(); value.CurTurnCnt = num4;
                    break;
                case 4:
                    if (value == null) { value = new Acme.Protoes.Fight_GameData(); ProtoBuf.ProtoReader.NoteObject(value, source); } int num5 = source.ReadInt32(); value.MaxTurnCnt = num5;
                    break;
                case 5:
                    if (value == null) { value = new Acme.Protoes.Fight_GameData(); ProtoBuf.ProtoReader.NoteObject(value, source); } int num6 = source.ReadInt32(); value.CurTurnSeatId = num6;
                    break;
                case 6:
                    if (value == null) { value = new Acme.Protoes.Fight_GameData(); ProtoBuf.ProtoReader.NoteObject(value, source); } string num7; if ((num7 = source.ReadString()) != default) value.FId = num7;
                    break;
                }
            }
            // An empty Fight_GameData block still produces an instance, so the caller gets a
            // non-null object with default field values.
            if (value == null) { value = new Acme.Protoes.Fight_GameData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Writes Fight_InitData using field numbers 2 through 9. The nested GameData, MapRoomData,
        /// PKRoomData and BarRoomData messages are each written only when non-null. SeaterDataList
        /// and DirectBuildingDataList are written as one length-delimited block per element.
        /// IsReconnected is always written, and ExploreBuildingCash only when it is non-zero.
        /// </summary>
        private static void Write(Acme.Protoes.Fight_InitData value, ProtoBuf.ProtoWriter dest)
        {
            if (((object)value).GetType() != typeof(Acme.Protoes.Fight_InitData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Fight_InitData), ((object)value).GetType());
            // GameData goes through the Fight_GameData Write above inside a sub-item, so its enum
            // check and FId rule apply here too.
            var __S_27_expr = value.GameData; if (__S_27_expr != default) { Acme.Protoes.Fight_GameData __S_27_obj = __S_27_expr;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); { var __S_28_token = ProtoBuf.ProtoWriter.StartSubItem(__S_27_obj, dest); Write(__S_27_obj, dest); ProtoBuf.ProtoWriter.EndSubItem(__S_28_token, dest); }
            }
            var __S_29_expr = value.MapRoomData; if (__S_29_expr != default) { Acme.Protoes.Fight_MapRoomData __S_29_obj = __S_29_expr;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); { var __S_30_token = ProtoBuf.ProtoWriter.StartSubItem(__S_29_obj, dest); Write(__S_29_obj, dest); ProtoBuf.ProtoWriter.EndSubItem(__S_30_token, dest); }
            }
            // Each seater entry is written as a separate field-4 block through the matching Write
            // overload. A null list object and an empty list both write nothing.
            var __S_31_expr = value.SeaterDataList; if (__S_31_expr != default) { System.Collections.Generic.List<Acme.Protoes.Fight_SeaterData> __S_31_obj = __S_31_expr;
            foreach (var item in __S_31_obj)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); { var __S_32_token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoBuf.ProtoWriter.EndSubItem(__S_32_token, dest); }
            }
            }
            // The boolean is written even when false, as a field-5 Variant holding 0 or 1.
            bool __S_33_obj = value.IsReconnected;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(__S_33_obj, dest);
            var __S_34_expr = value.PKRoomData; if (__S_34_expr != default) { Acme.Protoes.Fight_PKRoomData __S_34_obj = __S_34_expr;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest); { var __S_35_token = ProtoBuf.ProtoWriter.StartSubItem(__S_34_obj, dest); Write(__S_34_obj, dest); ProtoBuf.ProtoWriter.EndSubItem(__S_35_token, dest); }
            }
            var __S_36_expr = value.BarRoomData; if (__S_36_expr != default) { Acme.Protoes.Fight_BarRoomData __S_36_obj = __S_36_expr;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest); { var __S_37_token = ProtoBuf.ProtoWriter.StartSubItem(__S_36_obj, dest); Write(__S_36_obj, dest); ProtoBuf.ProtoWriter.EndSubItem(__S_37_token, dest); }
            }
            // Zero is treated as absent: a cash value of 0 writes no field 8, while 250 writes a
            // field-8 header followed by the varint 250. A reader that sees no field 8 keeps the
            // property's default.
            int __S_38_obj = value.ExploreBuildingCash; if (__S_38_obj != default) { ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__S_38_obj, dest);
            }
            // Each Fight_DirectBuildingData element goes into its own field-9 block through the
            // Write overload defined above, in list order.
            var __S_39_expr = value.DirectBuildingDataList; if (__S_39_expr != default) { System.Collections.Generic.List<Acme.Protoes.Fight_DirectBuildingData> __S_39_obj = __S_39_expr;
            foreach (var item in __S_39_obj)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest); { var __S_40_token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoBuf.ProtoWriter.EndSubItem(__S_40_token, dest); }
            }
            }
            // Extension data is appended after every known field, including the repeated ones, so
            // unknown fields read earlier are carried through when the message is written again.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
    }
}
