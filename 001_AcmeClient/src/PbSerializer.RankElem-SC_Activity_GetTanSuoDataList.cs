/*
 * Reads and writes protobuf messages for a set of ranking and activity message types, as static
 * Read and Write overloads on one partial TypeModel class. Each Write first checks that the
 * object's runtime type is exactly the declared type. It then emits the known fields in ascending
 * field-number order and finishes with any extension data the object carries. Each Read loops over
 * field headers until the reader reports the end of the message, creates the instance only when
 * first needed, dispatches on the field number and keeps unknown fields as extension data. Nested
 * messages and lists call other Read and Write overloads of the same class, chosen by parameter
 * type and wrapped in paired StartSubItem and EndSubItem calls.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Acme.Client {
    public sealed partial class PbSerializer: ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Fills a RankElem from the reader. The caller may pass an existing instance to merge
        /// into, or null to have one made. Fields 1 and 2 are strings and fields 3 to 5 are varint
        /// int32s. Each case assigns directly, so if a field number appears twice on the wire, the
        /// last occurrence wins.
        /// </summary>
        private static global::Acme.Protoes.RankElem Read(global::Acme.Protoes.RankElem instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message or sub-message, which
            // ends the loop. Positive values are field numbers in wire order, which need not be
            // ascending, so the switch must not assume any order.
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber)
                {
                    case 1:
                        // The instance is created inside each case, not before the loop, so a
                        // caller-supplied instance is reused untouched. A newly made object is
                        // registered with NoteObject before any of its fields are read.
                        if (instance == null) {
                            instance = new global::Acme.Protoes.RankElem();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string PlayerId_xx = source.ReadString();
                        // A null string from the reader leaves any PlayerId already on a merged
                        // instance in place rather than clearing it.
                        if (PlayerId_xx != null) instance.PlayerId = PlayerId_xx;
                        break;
                    case 2:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.RankElem();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string PlayerName_xx = source.ReadString();
                        // Same null guard as PlayerId: an existing PlayerName survives a null
                        // read.
                        if (PlayerName_xx != null) instance.PlayerName = PlayerName_xx;
                        break;
                    case 3:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.RankElem();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Int32 fields are assigned without a guard, so a zero on the wire does
                        // overwrite a value already on a merged instance.
                        int PlayerHead_xx = source.ReadInt32();
                        instance.PlayerHead = PlayerHead_xx;
                        break;
                    case 4:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.RankElem();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int Ranking_xx = source.ReadInt32();
                        instance.Ranking = Ranking_xx;
                        break;
                    case 5:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.RankElem();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int Val_xx = source.ReadInt32();
                        instance.Val = Val_xx;
                        break;
                    // Any field number without a case, for example a field 6 from a newer sender,
                    // is kept as extension data on the instance instead of being dropped. This
                    // lets the AppendExtensionData call on the write side emit it again.
                    default:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.RankElem();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // An empty message (zero bytes) never enters the switch. This block still returns a
            // fresh default object, so the result of every Read here is never null.
            if (instance == null) {
                instance = new global::Acme.Protoes.RankElem();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes StartTime as field 1 and EndTime as field 2, both as varint int64. Both are
        /// written unconditionally, so zero values still cost two bytes each on the wire (header
        /// 08, value 00 for field 1).
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Activity_ActivityData_TianJiTa instance, global::ProtoBuf.ProtoWriter dest) {
            // Exact runtime-type check: an instance of a subclass throws here before anything is
            // written, because this overload only knows the declared type's fields.
            if ((object)instance.GetType() != typeof(global::Acme.Protoes.SC_Activity_ActivityData_TianJiTa))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Activity_ActivityData_TianJiTa), instance.GetType());
            long da_StartTime = instance.StartTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(da_StartTime, dest);
            long da_EndTime = instance.EndTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(da_EndTime, dest);
            // Unknown fields collected by the matching Read are written after the known ones, so
            // they survive a read-modify-write round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Uses the same lazy-create loop as the RankElem reader. Both known fields are int64 and
        /// are assigned directly, so the last occurrence of each wins.
        /// </summary>
        private static global::Acme.Protoes.SC_Activity_ActivityData_TianJiTa Read(global::Acme.Protoes.SC_Activity_ActivityData_TianJiTa instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_ActivityData_TianJiTa();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.StartTime = source.ReadInt64();
                        break;
                    case 2:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_ActivityData_TianJiTa();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.EndTime = source.ReadInt64();
                        break;
                    default:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_ActivityData_TianJiTa();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Unrecognised fields are stored for later re-emission by the Write
                        // overload above.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Guarantees a non-null result when the message carried no fields; StartTime and
            // EndTime then keep their default values.
            if (instance == null) {
                instance = new global::Acme.Protoes.SC_Activity_ActivityData_TianJiTa();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// ErrCode (field 1, int32) and CheckinTimestamp (field 2, int64) are always written, even
        /// when zero. The matching Read dispatches by number, so it does not depend on this order.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Activity_Checkin instance, global::ProtoBuf.ProtoWriter dest) {
            if ((object)instance.GetType() != typeof(global::Acme.Protoes.SC_Activity_Checkin))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Activity_Checkin), instance.GetType());
            int sc_ErrCode = instance.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(sc_ErrCode, dest);
            long sc_CheckinTimestamp = instance.CheckinTimestamp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(sc_CheckinTimestamp, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads ErrCode and CheckinTimestamp in whatever order they arrive. Any other field number
        /// goes to extension data, and an empty message yields a default instance.
        /// </summary>
        private static global::Acme.Protoes.SC_Activity_Checkin Read(global::Acme.Protoes.SC_Activity_Checkin instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_Checkin();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int sc_ErrCode = source.ReadInt32();
                        instance.ErrCode = sc_ErrCode;
                        break;
                    case 2:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_Checkin();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        long sc_CheckinTimestamp = source.ReadInt64();
                        instance.CheckinTimestamp = sc_CheckinTimestamp;
                        break;
                    default:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_Checkin();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) {
                instance = new global::Acme.Protoes.SC_Activity_Checkin();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Same layout as the Checkin writer: field 1 is the int32 ErrCode and field 2 is the int64
        /// CheckinTimestamp_NianShou, both written unconditionally.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Activity_Checkin_NianShou instance, global::ProtoBuf.ProtoWriter dest) {
            if ((object)instance.GetType() != typeof(global::Acme.Protoes.SC_Activity_Checkin_NianShou))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Activity_Checkin_NianShou), instance.GetType());
            int ns_ErrCode = instance.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(ns_ErrCode, dest);
            long ns_CheckinTimestamp_NianShou = instance.CheckinTimestamp_NianShou;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(ns_CheckinTimestamp_NianShou, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Mirror of the writer above. Fields 1 and 2 are read as int32 and int64 respectively, and
        /// later duplicates overwrite earlier ones.
        /// </summary>
        private static global::Acme.Protoes.SC_Activity_Checkin_NianShou Read(global::Acme.Protoes.SC_Activity_Checkin_NianShou instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_Checkin_NianShou();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int ns_ErrCode = source.ReadInt32();
                        instance.ErrCode = ns_ErrCode;
                        break;
                    case 2:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_Checkin_NianShou();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        long ns_CheckinTimestamp_NianShou = source.ReadInt64();
                        instance.CheckinTimestamp_NianShou = ns_CheckinTimestamp_NianShou;
                        break;
                    default:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_Checkin_NianShou();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) {
                instance = new global::Acme.Protoes.SC_Activity_Checkin_NianShou();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes ErrCode and AcheivId as fields 1 and 2, both varint int32 and both always present
        /// in the output.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Activity_FinishClientActivity instance, global::ProtoBuf.ProtoWriter dest) {
            if ((object)instance.GetType() != typeof(global::Acme.Protoes.SC_Activity_FinishClientActivity))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Activity_FinishClientActivity), instance.GetType());
            int act_ErrCode = instance.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(act_ErrCode, dest);
            int act_AcheivId = instance.AcheivId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(act_AcheivId, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads fields 1 and 2 back as int32. The lazy creation, the extension-data fallback and
        /// the non-null result follow the same pattern as the other readers here.
        /// </summary>
        private static global::Acme.Protoes.SC_Activity_FinishClientActivity Read(global::Acme.Protoes.SC_Activity_FinishClientActivity instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_FinishClientActivity();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int act_ErrCode = source.ReadInt32();
                        instance.ErrCode = act_ErrCode;
                        break;
                    case 2:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_FinishClientActivity();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int act_AcheivId = source.ReadInt32();
                        instance.AcheivId = act_AcheivId;
                        break;
                    default:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_FinishClientActivity();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) {
                instance = new global::Acme.Protoes.SC_Activity_FinishClientActivity();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes ErrCode and QuestId unconditionally and QuestTag only when it is non-null. Each
        /// Awards element is written as its own length-prefixed field 4, so three awards produce
        /// three field-4 entries. A null or empty list writes nothing for field 4.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Activity_FinishQuest instance, global::ProtoBuf.ProtoWriter dest) {
            if ((object)instance.GetType() != typeof(global::Acme.Protoes.SC_Activity_FinishQuest))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Activity_FinishQuest), instance.GetType());
            int fq_ErrCode = instance.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(fq_ErrCode, dest);
            string fq_QuestTag = instance.QuestTag;
            // A null QuestTag is left out entirely, while an empty string is still written as a
            // zero-length field 2. A reader can therefore tell the two apart only by whether the
            // field is present.
            if ((fq_QuestTag != null))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(fq_QuestTag, dest);
            }
            int fq_QuestId = instance.QuestId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(fq_QuestId, dest);
            // Award elements are emitted in list order. The header for each is (4 << 3) | 2 = 34,
            // marking a length-delimited field 4.
            List<global::Acme.Protoes.TC> fq_Awards = instance.Awards;
            if (fq_Awards != null)
            {
                List<global::Acme.Protoes.TC>.Enumerator en = fq_Awards.GetEnumerator();
                while (en.MoveNext()) {
                    global::Acme.Protoes.TC tc = en.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem opens a length-prefixed region for the nested TC, the TC Write
                    // overload fills its body, and EndSubItem closes it. The token must go back to
                    // the same writer, and the calls must stay in this order or the length prefix
                    // will not match the body.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tc, dest); Write(tc, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a FinishQuest message. The scalar fields are assigned as they arrive, and field 4
        /// elements are collected by the inner loop in case 4.
        /// </summary>
        private static global::Acme.Protoes.SC_Activity_FinishQuest Read(global::Acme.Protoes.SC_Activity_FinishQuest instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_FinishQuest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int fq_ErrCode = source.ReadInt32();
                        instance.ErrCode = fq_ErrCode;
                        break;
                    case 2:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_FinishQuest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string fq_QuestTag = source.ReadString();
                        // A null QuestTag read keeps whatever value a merged instance already had.
                        if (fq_QuestTag != null) instance.QuestTag = fq_QuestTag;
                        break;
                    case 3:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_FinishQuest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int fq_QuestId = source.ReadInt32();
                        instance.QuestId = fq_QuestId;
                        break;
                    case 4:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_FinishQuest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Starts from the instance's current Awards list, or a new empty list when
                        // it is null, and appends each field-4 element to that local list.
                        List<global::Acme.Protoes.TC> fq_Awards = instance.Awards;
                        if (fq_Awards == null) fq_Awards = new List<global::Acme.Protoes.TC>();
                        // Records the field number (4) so the loop below can consume adjacent
                        // entries of the same field without returning to the outer switch.
                        int num = source.FieldNumber;
                        // TryReadFieldHeader(num) consumes the next header only when it carries
                        // the same field number. On any other field, or at the end of the message,
                        // it leaves the header for the outer loop, so fields interleaved between
                        // awards still reach their own cases.
                        do
                        {
                            List<global::Acme.Protoes.TC> obj = fq_Awards;
                            // Each element is length-prefixed. StartSubItem bounds the reader to
                            // that element, the TC Read overload receives null so it builds a
                            // fresh object, and EndSubItem moves the reader past the element
                            // before the element is added.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::Acme.Protoes.TC item = Read((global::Acme.Protoes.TC)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            obj.Add(item);
                        }
                        while (source.TryReadFieldHeader(num));
                        break;
                    default:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_FinishQuest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // If no field arrived, a default FinishQuest is returned instead of null.
            if (instance == null) {
                instance = new global::Acme.Protoes.SC_Activity_FinishQuest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes each ChaIdList entry as its own field-1 varint in unpacked form. For the values 3
        /// and 7 the bytes are 08 03 08 07. A null or empty list contributes nothing.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Activity_GetFeeChaIdList instance, global::ProtoBuf.ProtoWriter dest) {
            if ((object)instance.GetType() != typeof(global::Acme.Protoes.SC_Activity_GetFeeChaIdList))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Activity_GetFeeChaIdList), instance.GetType());
            List<int> gcil_ChaIdList = instance.ChaIdList;
            if (gcil_ChaIdList != null)
            {
                List<int>.Enumerator en = gcil_ChaIdList.GetEnumerator();
                while (en.MoveNext()) {
                    int i = en.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(i, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads field 1 as a repeated int32, accepting both the unpacked and the packed encoding.
        /// Other fields go to extension data.
        /// </summary>
        private static global::Acme.Protoes.SC_Activity_GetFeeChaIdList Read(global::Acme.Protoes.SC_Activity_GetFeeChaIdList instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_GetFeeChaIdList();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Uses the instance's current ChaIdList, or a new empty list when it is
                        // null, as the target for the values read below.
                        List<int> gcil_ChaIdList = instance.ChaIdList;
                        if (gcil_ChaIdList == null) gcil_ChaIdList = new List<int>();

                        // A varint wire type means one value per header, and consecutive headers
                        // with the same number are drained by TryReadFieldHeader. Wire type String
                        // means the sender packed the values into one block, which the else branch
                        // handles.
                        if (source.WireType != global::ProtoBuf.WireType.String) {
                            int num;
                            num = source.FieldNumber;
                            do
                            {
                                gcil_ChaIdList.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(num));
                        } else {

                            // Packed form: one field-1 header with wire type 2 (byte 0A), a byte
                            // length, then the varints back to back, for example 0A 02 03 07 for
                            // the values 3 and 7. HasSubValue keeps reading until the block's
                            // length is used up, and EndSubItem returns the reader to the outer
                            // message.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) gcil_ChaIdList.Add(source.ReadInt32());
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    default:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_GetFeeChaIdList();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Fields other than 1 are stored as extension data rather than causing an
                        // error.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) {
                instance = new global::Acme.Protoes.SC_Activity_GetFeeChaIdList();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes each RecList record as a separate length-prefixed field 1, delegating the record
        /// body to the Global_Rec_WheelOfFortune Write overload. A null list writes only the
        /// extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Activity_GetHistoryOfWheelOfFortune instance, global::ProtoBuf.ProtoWriter dest) {
            if ((object)instance.GetType() != typeof(global::Acme.Protoes.SC_Activity_GetHistoryOfWheelOfFortune))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Activity_GetHistoryOfWheelOfFortune), instance.GetType());
            List<global::Acme.Protoes.Global_Rec_WheelOfFortune> gohwof_RecList = instance.RecList;
            if (gohwof_RecList != null)
            {
                List<global::Acme.Protoes.Global_Rec_WheelOfFortune>.Enumerator en = gohwof_RecList.GetEnumerator();
                while (en.MoveNext()) {
                    global::Acme.Protoes.Global_Rec_WheelOfFortune grwof = en.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // The StartSubItem, Write and EndSubItem sequence must stay together on one
                    // line of execution; the token ties the length prefix to this one record.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(grwof, dest); Write(grwof, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads field 1 as a sequence of Global_Rec_WheelOfFortune sub-messages. Any other field
        /// is kept as extension data.
        /// </summary>
        private static global::Acme.Protoes.SC_Activity_GetHistoryOfWheelOfFortune Read(global::Acme.Protoes.SC_Activity_GetHistoryOfWheelOfFortune instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_GetHistoryOfWheelOfFortune();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Starts from the existing RecList, or a new list when it is null, and
                        // appends to that local list.
                        List<global::Acme.Protoes.Global_Rec_WheelOfFortune> gohwof_RecList = instance.RecList;
                        if (gohwof_RecList == null) gohwof_RecList = new List<global::Acme.Protoes.Global_Rec_WheelOfFortune>();
                        // Consecutive field-1 records are read in one pass. Each gets a fresh
                        // object from the overload called with null, and the loop stops at the
                        // first header with a different number.
                        int num = source.FieldNumber;
                        do
                        {
                            List<global::Acme.Protoes.Global_Rec_WheelOfFortune> obj = gohwof_RecList;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::Acme.Protoes.Global_Rec_WheelOfFortune item = Read((global::Acme.Protoes.Global_Rec_WheelOfFortune)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            obj.Add(item);
                        }
                        while (source.TryReadFieldHeader(num));
                        break;
                    default:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_GetHistoryOfWheelOfFortune();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) {
                instance = new global::Acme.Protoes.SC_Activity_GetHistoryOfWheelOfFortune();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Same unpacked encoding as the ChaIdList writer: one header byte 08 plus one varint for
        /// each entry of AcheivIdList, in list order.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Activity_GetPrizedAchievList instance, global::ProtoBuf.ProtoWriter dest) {
            if ((object)instance.GetType() != typeof(global::Acme.Protoes.SC_Activity_GetPrizedAchievList))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Activity_GetPrizedAchievList), instance.GetType());
            List<int> pal_AcheivIdList = instance.AcheivIdList;
            if (pal_AcheivIdList != null)
            {
                List<int>.Enumerator en = pal_AcheivIdList.GetEnumerator();
                while (en.MoveNext()) {
                    int i = en.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(i, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads AcheivIdList values from field 1 in either unpacked or packed form, in the same
        /// way as the ChaIdList reader.
        /// </summary>
        private static global::Acme.Protoes.SC_Activity_GetPrizedAchievList Read(global::Acme.Protoes.SC_Activity_GetPrizedAchievList instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_GetPrizedAchievList();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        List<int> pal_AcheivIdList = instance.AcheivIdList;
                        if (pal_AcheivIdList == null) pal_AcheivIdList = new List<int>();

                        // A non-String wire type means individual varints. Each adjacent field-1
                        // header adds one more value to the list.
                        if (source.WireType != global::ProtoBuf.WireType.String) {
                            int num;
                            num = source.FieldNumber;
                            do
                            {
                                pal_AcheivIdList.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(num));
                        } else {

                            // A String wire type means a packed run. All varints inside the
                            // length-prefixed block are appended in order before the reader
                            // returns to the outer message.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) pal_AcheivIdList.Add(source.ReadInt32());
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    default:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_GetPrizedAchievList();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) {
                instance = new global::Acme.Protoes.SC_Activity_GetPrizedAchievList();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// QuestTag goes to field 1 only when it is non-null. Each ElemList item goes to its own
        /// length-prefixed field 2, written by the Activity_QeustElemData Write overload.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Activity_GetQuests instance, global::ProtoBuf.ProtoWriter dest) {
            if ((object)instance.GetType() != typeof(global::Acme.Protoes.SC_Activity_GetQuests))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Activity_GetQuests), instance.GetType());
            string gq_QuestTag = instance.QuestTag;
            if ((gq_QuestTag != null))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(gq_QuestTag, dest);
            }
            List<global::Acme.Protoes.Activity_QeustElemData> gq_ElemList = instance.ElemList;
            if (gq_ElemList != null)
            {
                List<global::Acme.Protoes.Activity_QeustElemData>.Enumerator en = gq_ElemList.GetEnumerator();
                while (en.MoveNext()) {
                    global::Acme.Protoes.Activity_QeustElemData item = en.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    // The nested item's length is settled by EndSubItem, so the item's Write must
                    // finish between the two calls.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest); Write(item, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Field 1 is the optional QuestTag string and field 2 a run of Activity_QeustElemData
        /// sub-messages. Anything else becomes extension data.
        /// </summary>
        private static global::Acme.Protoes.SC_Activity_GetQuests Read(global::Acme.Protoes.SC_Activity_GetQuests instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_GetQuests();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string gq_QuestTag = source.ReadString();
                        // A null string read does not overwrite an existing QuestTag.
                        if (gq_QuestTag != null) instance.QuestTag = gq_QuestTag;
                        break;
                    case 2:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_GetQuests();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Starts from the instance's ElemList, or a new list when it is null, as
                        // the local target for the items read below.
                        List<global::Acme.Protoes.Activity_QeustElemData> gq_ElemList = instance.ElemList;
                        if (gq_ElemList == null) gq_ElemList = new List<global::Acme.Protoes.Activity_QeustElemData>();
                        // Keeps the field number (2) so that TryReadFieldHeader drains only
                        // adjacent field-2 items.
                        int num = source.FieldNumber;
                        do
                        {
                            List<global::Acme.Protoes.Activity_QeustElemData> obj = gq_ElemList;
                            // Bounds the reader to one item, builds it from null via the
                            // Activity_QeustElemData Read overload, then closes the bound before
                            // adding it.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::Acme.Protoes.Activity_QeustElemData item = Read((global::Acme.Protoes.Activity_QeustElemData)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            obj.Add(item);
                        }
                        while (source.TryReadFieldHeader(num));
                        break;
                    default:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.SC_Activity_GetQuests();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // A message with neither field still yields a default GetQuests object.
            if (instance == null) {
                instance = new global::Acme.Protoes.SC_Activity_GetQuests();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes each Activity_TanSuoData in TanSuoDataList as a separate length-prefixed field 1.
        /// A list of two items therefore produces two field-1 entries, and a null list produces
        /// none.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Activity_GetTanSuoDataList instance, global::ProtoBuf.ProtoWriter dest) {
            if ((object)instance.GetType() != typeof(global::Acme.Protoes.SC_Activity_GetTanSuoDataList))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Activity_GetTanSuoDataList), instance.GetType());
            List<global::Acme.Protoes.Activity_TanSuoData> gtsdl_TanSuoDataList = instance.TanSuoDataList;
            if (gtsdl_TanSuoDataList != null)
            {
                List<global::Acme.Protoes.Activity_TanSuoData>.Enumerator en = gtsdl_TanSuoDataList.GetEnumerator();
                while (en.MoveNext()) {
                    global::Acme.Protoes.Activity_TanSuoData item = en.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // Paired StartSubItem and EndSubItem calls wrap the nested Write so that the
                    // length prefix matches the item's encoded size.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest); Write(item, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Extension data captured when the object was read is appended last, after all list
            // items.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    } //PbSerializer
}
