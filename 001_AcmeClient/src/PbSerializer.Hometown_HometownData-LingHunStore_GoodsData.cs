/*
 * Converts a set of game data messages to and from the protobuf wire format by hand, through
 * static Write and Read overloads on the partial serializer model. Write methods emit each
 * property as a field header plus value, wrap nested messages between StartSubItem and EndSubItem
 * so they get a length prefix, and recurse into the overload for the nested type. Read methods
 * loop over field headers until the reader reports none left, dispatch on the field number, create
 * the target object on first need, and call the nested Read overloads inside matching sub-item
 * brackets. Field numbers a Read does not handle are kept through AppendExtensionData, and the
 * Write methods append stored extension data at the end. The reader and writer are shared cursors,
 * so each nested call must consume exactly its own sub-item before the outer loop carries on.
 */
namespace Acme.Client
{
    using global::System;
    using ProtoBuf = global::ProtoBuf;
    using global::System.Collections.Generic;
    public sealed partial class PbSerializer : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Fills a Hometown_HometownData from the current message, merging into obj when one is
        /// passed and otherwise creating it lazily. ReadFieldHeader returns 0 at the end of the
        /// message or sub-item, which ends the loop. A repeated scalar field overwrites the earlier
        /// value, while list fields append. Field numbers other than 1, 3 and 5, including 2 and 4,
        /// fall to the default case.
        /// </summary>
        private static global::Acme.Protoes.Hometown_HometownData Read(global::Acme.Protoes.Hometown_HometownData obj, global::ProtoBuf.ProtoReader reader) {
            int num;
            // The switch runs once per field header. Each case must read exactly the value that
            // follows its header, or the cursor is out of step at the next ReadFieldHeader call.
            while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
                case 1: {
                    // The instance is created only once a field actually arrives, and NoteObject
                    // hands it to the reader before any property is set. The same guard is
                    // repeated in every case because any case can be the first one reached.
                    if(obj == null) {global::Acme.Protoes.Hometown_HometownData __obj = new global::Acme.Protoes.Hometown_HometownData();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    // The current PlayerData is passed as the target so the nested Read can fill
                    // it in place. StartSubItem must come first so the nested loop stops at the
                    // end of this length-delimited field instead of running into the parent's
                    // remaining fields.
                    global::Acme.Protoes.Global_SimplePlayerData val = obj.PlayerData;
                    global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Acme.Protoes.Global_SimplePlayerData val2;
                    val2 = Read(val, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token3, reader);
                    global::Acme.Protoes.Global_SimplePlayerData val3;
                    val3 = val2;
                    // Assigned only when the nested Read returns non-null, so a null result never
                    // clears an existing PlayerData.
                    if (val3 != null) {
                        obj.PlayerData = val3;
                    }
                    break;
                }
                case 3: {
                    if(obj == null) {global::Acme.Protoes.Hometown_HometownData __obj = new global::Acme.Protoes.Hometown_HometownData();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    // Area entries are appended to the list the object already holds. Entries read
                    // earlier are kept, including those from a non-adjacent field 3 that a later
                    // pass of the outer loop handles.
                    List<global::Acme.Protoes.Hometown_AreaData> list = obj.AreaDataList;
                    int fieldNumber;
                    if (list == null) {
                        List<global::Acme.Protoes.Hometown_AreaData> list2 = (list = new List<global::Acme.Protoes.Hometown_AreaData>());
                    }
                    // Captured before the loop because TryReadFieldHeader needs the number to
                    // recognise the next entry of the same repeated field.
                    fieldNumber = reader.FieldNumber;
                    // The outer loop has already consumed the first entry's header, so the
                    // do-while reads a body before testing. TryReadFieldHeader then consumes the
                    // next header only if it carries the same number. Three adjacent field 3
                    // entries are therefore read in one pass, and the header of any other field is
                    // left for the outer loop.
                    do {
                        List<global::Acme.Protoes.Hometown_AreaData> list3 = list;
                        global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Acme.Protoes.Hometown_AreaData val;
                        // Each element is read with a null target, so every entry gets its own new
                        // Hometown_AreaData rather than merging into one shared instance.
                        val = Read((global::Acme.Protoes.Hometown_AreaData)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                        list3.Add(val);
                        continue;
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 5: {
                    if(obj == null) {global::Acme.Protoes.Hometown_HometownData __obj = new global::Acme.Protoes.Hometown_HometownData();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    int num2;
                    num2 = reader.ReadInt32();
                    int league;
                    league = num2;
                    // If field 5 appears twice in one message, the later value replaces the
                    // earlier one.
                    obj.League = league;
                    break;
                }
                // Any field number not listed above is kept on obj as raw extension data instead
                // of being dropped, so it can be emitted again when the object is written.
                default: {
                    if(obj == null) {global::Acme.Protoes.Hometown_HometownData __obj = new global::Acme.Protoes.Hometown_HometownData();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
            // Runs when the message had no fields at all, for example a zero-length sub-item where
            // ReadFieldHeader returns 0 at once. The method still returns a new instance rather
            // than null.
            if(obj == null) {global::Acme.Protoes.Hometown_HometownData __obj = new global::Acme.Protoes.Hometown_HometownData();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
             obj = __obj; };
            return obj;
        }
        /// <summary>
        /// Writes a Hometown_PlunderData as fields 1 to 5 followed by any stored extension data.
        /// The nested player records and the string are skipped when null, PlundTime is always
        /// emitted, and Cat is emitted only when nonzero.
        /// </summary>
        private static void Write(global::Acme.Protoes.Hometown_PlunderData obj, global::ProtoBuf.ProtoWriter writer) {
            // Only the exact runtime type is accepted. An instance of a derived class makes
            // ThrowUnexpectedSubtype raise an error instead of quietly writing it as the base
            // type.
            if ((object)obj.GetType() != (object)typeof(global::Acme.Protoes.Hometown_PlunderData)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Hometown_PlunderData), obj.GetType());
            }
            {
                global::Acme.Protoes.Global_SimplePlayerData nestedValue3 = obj.FromPlayerData;
                if (nestedValue3 != null) {
                    // Field 1 uses the length-delimited wire type, so its tag byte is (1 << 3) | 2
                    // = 0x0A. StartSubItem and EndSubItem bracket the nested Write so its body is
                    // emitted with a length prefix.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(nestedValue3, writer);
                    Write(nestedValue3, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
                }
            }
            {
                // Follows the same pattern as field 1, with tag (2 << 3) | 2 = 0x12. When
                // ToPlayerData is null nothing is written for it, so a reader keeps its own value
                // for that property.
                global::Acme.Protoes.Global_SimplePlayerData nestedValue4 = obj.ToPlayerData;
                if (nestedValue4 != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(nestedValue4, writer);
                    Write(nestedValue4, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
                }
            }
            {
                // A null string writes no field, and the reader then never assigns PlundItemArray.
                string value3 = obj.PlundItemArray;
                if (value3 != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value3, writer);
                }
            }
            {
                // PlundTime is written even when it is 0, which costs two bytes: tag 0x20 and a
                // single 0x00 varint byte. A negative value is sign-extended to a ten-byte varint.
                long value4 = obj.PlundTime;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(value4, writer);
            }
            {
                // Cat is skipped when 0, so a reader leaves Cat at whatever value its new instance
                // starts with. Cat 3 writes tag 0x28 and then the byte 0x03.
                int value5 = obj.Cat;
                if (value5 != (int)(0)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value5, writer);
                }
            }
            // Written last, so unknown fields captured by a Read's default case follow the known
            // fields in the output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a Hometown_PlunderData, mapping each of fields 1 to 5 to one property and storing
        /// everything else as extension data.
        /// </summary>
        private static global::Acme.Protoes.Hometown_PlunderData Read(global::Acme.Protoes.Hometown_PlunderData obj, global::ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
                case 1: {
                    if(obj == null) {global::Acme.Protoes.Hometown_PlunderData __obj = new global::Acme.Protoes.Hometown_PlunderData();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    global::Acme.Protoes.Global_SimplePlayerData val = obj.FromPlayerData;
                    global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Acme.Protoes.Global_SimplePlayerData val2;
                    // The existing FromPlayerData is handed to the nested Read as its target, so a
                    // second field 1 in the same message is read against the object already held.
                    val2 = Read(val, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token3, reader);
                    global::Acme.Protoes.Global_SimplePlayerData val3;
                    val3 = val2;
                    if (val3 != null) {
                        obj.FromPlayerData = val3;
                    }
                    break;
                }
                case 2: {
                    if(obj == null) {global::Acme.Protoes.Hometown_PlunderData __obj = new global::Acme.Protoes.Hometown_PlunderData();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    // Handled like field 1 but for ToPlayerData. Each case brackets its own
                    // sub-item, so the two nested records cannot run into each other.
                    global::Acme.Protoes.Global_SimplePlayerData val4 = obj.ToPlayerData;
                    global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Acme.Protoes.Global_SimplePlayerData val5;
                    val5 = Read(val4, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token4, reader);
                    global::Acme.Protoes.Global_SimplePlayerData val6;
                    val6 = val5;
                    if (val6 != null) {
                        obj.ToPlayerData = val6;
                    }
                    break;
                }
                case 3: {
                    if(obj == null) {global::Acme.Protoes.Hometown_PlunderData __obj = new global::Acme.Protoes.Hometown_PlunderData();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    string text;
                    // A null result leaves PlundItemArray unchanged.
                    text = reader.ReadString();
                    string value7;
                    value7 = text;
                    if (value7 != null) {
                        obj.PlundItemArray = value7;
                    }
                    break;
                }
                case 4: {
                    if(obj == null) {global::Acme.Protoes.Hometown_PlunderData __obj = new global::Acme.Protoes.Hometown_PlunderData();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    long num2;
                    // Read as a 64-bit varint, matching WriteInt64 in the Write overload above.
                    num2 = reader.ReadInt64();
                    long plundTime;
                    plundTime = num2;
                    obj.PlundTime = plundTime;
                    break;
                }
                case 5: {
                    if(obj == null) {global::Acme.Protoes.Hometown_PlunderData __obj = new global::Acme.Protoes.Hometown_PlunderData();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    int num3;
                    // When the Write above produced the message, this case runs only for a nonzero
                    // Cat, because Write skips 0.
                    num3 = reader.ReadInt32();
                    int cat;
                    cat = num3;
                    obj.Cat = cat;
                    break;
                }
                // Unknown fields of a plunder record are kept for re-emission by Write.
                default: {
                    if(obj == null) {global::Acme.Protoes.Hometown_PlunderData __obj = new global::Acme.Protoes.Hometown_PlunderData();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
            // An empty PlunderData message still yields a new instance here.
            if(obj == null) {global::Acme.Protoes.Hometown_PlunderData __obj = new global::Acme.Protoes.Hometown_PlunderData();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
             obj = __obj; };
            return obj;
        }
        /// <summary>
        /// Writes a Hometown_Roll: RollCnt as field 1 on every call, then each walk as its own
        /// field 2 entry.
        /// </summary>
        private static void Write(global::Acme.Protoes.Hometown_Roll obj, global::ProtoBuf.ProtoWriter writer) {
            if ((object)obj.GetType() != (object)typeof(global::Acme.Protoes.Hometown_Roll)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Hometown_Roll), obj.GetType());
            }
            {
                // RollCnt is written even when 0. A count of 300 takes tag 0x08 followed by the
                // two varint bytes 0xAC 0x02.
                int value3 = obj.RollCnt;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value3, writer);
            }
            {
                // A null list writes nothing, the same as an empty one. Entries are written in
                // list order, and the Read overload keeps that order by appending.
                List<global::Acme.Protoes.Hometown_Walk> list3 = obj.WalkDataList;
                if (list3 != null)
                for (global::System.Int32 i = 0; i < list3.Count; i++) {
 { global::Acme.Protoes.Hometown_Walk nestedValue4 = list3[i]; 
                    // Each element gets its own header, tag (2 << 3) | 2 = 0x12, because message
                    // lists are not packed. The Read overload picks up consecutive entries with
                    // TryReadFieldHeader.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(nestedValue4, writer);
                    Write(nestedValue4, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
}                }
            }
            // Re-emits fields that a Read stored but did not understand.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a Hometown_Roll. Field 1 overwrites RollCnt, and every field 2 entry is appended
        /// to WalkDataList in arrival order.
        /// </summary>
        private static global::Acme.Protoes.Hometown_Roll Read(global::Acme.Protoes.Hometown_Roll obj, global::ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
                case 1: {
                    if(obj == null) {global::Acme.Protoes.Hometown_Roll __obj = new global::Acme.Protoes.Hometown_Roll();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    int num2;
                    num2 = reader.ReadInt32();
                    int rollCnt;
                    rollCnt = num2;
                    obj.RollCnt = rollCnt;
                    break;
                }
                case 2: {
                    if(obj == null) {global::Acme.Protoes.Hometown_Roll __obj = new global::Acme.Protoes.Hometown_Roll();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    // Walk entries are appended to the list the object already holds rather than
                    // to a fresh one.
                    List<global::Acme.Protoes.Hometown_Walk> list = obj.WalkDataList;
                    int fieldNumber;
                    if (list == null) {
                        List<global::Acme.Protoes.Hometown_Walk> list2 = (list = new List<global::Acme.Protoes.Hometown_Walk>());
                    }
                    // Captured once so the do-while can keep consuming field 2 headers. A Roll
                    // with walks of 1, 2 and 3 steps is read as three iterations of this loop
                    // without going back to the outer switch.
                    fieldNumber = reader.FieldNumber;
                    do {
                        List<global::Acme.Protoes.Hometown_Walk> list3 = list;
                        global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Acme.Protoes.Hometown_Walk val;
                        // The null target makes the Walk Read create a fresh Walk for each entry.
                        val = Read((global::Acme.Protoes.Hometown_Walk)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                        list3.Add(val);
                        continue;
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                // Field numbers other than 1 and 2 are kept as extension data.
                default: {
                    if(obj == null) {global::Acme.Protoes.Hometown_Roll __obj = new global::Acme.Protoes.Hometown_Roll();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
            // A Roll with no fields comes back as a new, empty instance, not null.
            if(obj == null) {global::Acme.Protoes.Hometown_Roll __obj = new global::Acme.Protoes.Hometown_Roll();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
             obj = __obj; };
            return obj;
        }
        /// <summary>
        /// Writes a Hometown_Walk: Step as field 1 and IsJump as field 3 on every call, then each
        /// TC as a separate field 4 message. Field number 2 is not written here.
        /// </summary>
        private static void Write(global::Acme.Protoes.Hometown_Walk obj, global::ProtoBuf.ProtoWriter writer) {
            if ((object)obj.GetType() != (object)typeof(global::Acme.Protoes.Hometown_Walk)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Hometown_Walk), obj.GetType());
            }
            {
                // Step 2 comes out as tag 0x08 followed by 0x02.
                int value3 = obj.Step;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value3, writer);
            }
            {
                // IsJump is written even when false. True gives tag 0x18 then 0x01, and false
                // gives 0x18 then 0x00.
                bool value4 = obj.IsJump;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(value4, writer);
            }
            {
                // TC entries are written in list order, each one nested through the TC overload of
                // Write.
                List<global::Acme.Protoes.TC> list3 = obj.TCList;
                if (list3 != null)
                for (global::System.Int32 i = 0; i < list3.Count; i++) {
 { global::Acme.Protoes.TC nestedValue4 = list3[i]; 
                    // The tag for each entry is (4 << 3) | 2 = 0x22.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(nestedValue4, writer);
                    Write(nestedValue4, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
}                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a Hometown_Walk. A field 2, if present, matches no case and is therefore kept as
        /// extension data.
        /// </summary>
        private static global::Acme.Protoes.Hometown_Walk Read(global::Acme.Protoes.Hometown_Walk obj, global::ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
                case 1: {
                    if(obj == null) {global::Acme.Protoes.Hometown_Walk __obj = new global::Acme.Protoes.Hometown_Walk();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    int num2;
                    num2 = reader.ReadInt32();
                    int step;
                    step = num2;
                    obj.Step = step;
                    break;
                }
                case 3: {
                    if(obj == null) {global::Acme.Protoes.Hometown_Walk __obj = new global::Acme.Protoes.Hometown_Walk();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    bool flag;
                    flag = reader.ReadBoolean();
                    bool isJump;
                    isJump = flag;
                    // A later field 3 overrides an earlier one.
                    obj.IsJump = isJump;
                    break;
                }
                case 4: {
                    if(obj == null) {global::Acme.Protoes.Hometown_Walk __obj = new global::Acme.Protoes.Hometown_Walk();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    // TC entries are appended to the existing TCList, so entries from separate
                    // runs of field 4 end up in one list.
                    List<global::Acme.Protoes.TC> list = obj.TCList;
                    int fieldNumber;
                    if (list == null) {
                        List<global::Acme.Protoes.TC> list2 = (list = new List<global::Acme.Protoes.TC>());
                    }
                    // Lets TryReadFieldHeader keep consuming adjacent field 4 entries inside this
                    // case.
                    fieldNumber = reader.FieldNumber;
                    do {
                        List<global::Acme.Protoes.TC> list3 = list;
                        global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Acme.Protoes.TC val;
                        // Every TC entry is read into a new object because the target is null.
                        val = Read((global::Acme.Protoes.TC)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                        list3.Add(val);
                        continue;
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                // Unrecognised Walk fields go to extension data.
                default: {
                    if(obj == null) {global::Acme.Protoes.Hometown_Walk __obj = new global::Acme.Protoes.Hometown_Walk();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
            // An empty Walk message still returns a new instance.
            if(obj == null) {global::Acme.Protoes.Hometown_Walk __obj = new global::Acme.Protoes.Hometown_Walk();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
             obj = __obj; };
            return obj;
        }
        /// <summary>
        /// Writes an InvitePlayer_ElemData: the two strings as fields 1 and 2 when non-null, and
        /// each box state as its own field 11 varint in unpacked form.
        /// </summary>
        private static void Write(global::Acme.Protoes.InvitePlayer_ElemData obj, global::ProtoBuf.ProtoWriter writer) {
            if ((object)obj.GetType() != (object)typeof(global::Acme.Protoes.InvitePlayer_ElemData)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.InvitePlayer_ElemData), obj.GetType());
            }
            {
                // TarPlayerId and TarPlayerNickName use the length-delimited wire type, with tags
                // 0x0A and 0x12.
                string value3 = obj.TarPlayerId;
                if (value3 != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value3, writer);
                }
            }
            {
                string value4 = obj.TarPlayerNickName;
                if (value4 != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value4, writer);
                }
            }
            {
                // Each int gets its own header, so a list [1, 2] writes 0x58 0x01 0x58 0x02. The
                // Read overload also accepts the packed form.
                List<int> list5 = obj.BoxStateList;
                if (list5 != null)
                for (global::System.Int32 i = 0; i < list5.Count; i++) {
 { global::System.Int32 item6 = list5[i]; 
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item6, writer);
}                }
            }
            // Re-emits any extension data captured on read.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads an InvitePlayer_ElemData and accepts field 11 in either the unpacked or the packed
        /// protobuf encoding.
        /// </summary>
        private static global::Acme.Protoes.InvitePlayer_ElemData Read(global::Acme.Protoes.InvitePlayer_ElemData obj, global::ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
                case 1: {
                    if(obj == null) {global::Acme.Protoes.InvitePlayer_ElemData __obj = new global::Acme.Protoes.InvitePlayer_ElemData();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    string text;
                    text = reader.ReadString();
                    string value7;
                    value7 = text;
                    if (value7 != null) {
                        obj.TarPlayerId = value7;
                    }
                    break;
                }
                case 2: {
                    if(obj == null) {global::Acme.Protoes.InvitePlayer_ElemData __obj = new global::Acme.Protoes.InvitePlayer_ElemData();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    string text2;
                    text2 = reader.ReadString();
                    string value8;
                    value8 = text2;
                    if (value8 != null) {
                        obj.TarPlayerNickName = value8;
                    }
                    break;
                }
                case 11: {
                    if(obj == null) {global::Acme.Protoes.InvitePlayer_ElemData __obj = new global::Acme.Protoes.InvitePlayer_ElemData();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    // Values are appended to the list already on the object, so both encodings, or
                    // several runs of either, add to one list.
                    List<int> list = obj.BoxStateList;
                    if (list == null) {
                        List<int> list2 = (list = new List<int>());
                    }
                    // Any wire type other than length-delimited means unpacked: each value has its
                    // own header. The do-while first reads the value whose header the outer loop
                    // already consumed, then keeps going while the next header is also field 11.
                    if (reader.WireType != global::ProtoBuf.WireType.String) {
                        int fieldNumber2;
                        fieldNumber2 = reader.FieldNumber;
                        do {
                            list.Add(reader.ReadInt32());
                            continue;
                        }
                        while (reader.TryReadFieldHeader(fieldNumber2));
                        // This break leaves the switch and skips the packed path below.
                        break;
                    }
                    // Length-delimited means packed: one header and one length, followed by bare
                    // varints. For [1, 2] the bytes are 0x5A 0x02 0x01 0x02, and this path adds 1
                    // and then 2.
                    global::ProtoBuf.SubItemToken token2;
                    token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // HasSubValue reports whether the sub-item still has bytes left, so the loop
                    // stops exactly at the packed length. A zero length adds nothing.
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                        list.Add(reader.ReadInt32());
                    }
                    // EndSubItem restores the parent message's bounds, so the outer
                    // ReadFieldHeader continues after the packed block.
                    global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                    break;
                }
                // Fields other than 1, 2 and 11 are kept as extension data.
                default: {
                    if(obj == null) {global::Acme.Protoes.InvitePlayer_ElemData __obj = new global::Acme.Protoes.InvitePlayer_ElemData();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
            // An empty message yields a new InvitePlayer_ElemData rather than null.
            if(obj == null) {global::Acme.Protoes.InvitePlayer_ElemData __obj = new global::Acme.Protoes.InvitePlayer_ElemData();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
             obj = __obj; };
            return obj;
        }
        /// <summary>
        /// Writes an Item_Extend_Buff as the single field 1 plus extension data. ExpireTime is
        /// written even when 0, as tag 0x08 followed by 0x00.
        /// </summary>
        private static void Write(global::Acme.Protoes.Item_Extend_Buff obj, global::ProtoBuf.ProtoWriter writer) {
            if ((object)obj.GetType() != (object)typeof(global::Acme.Protoes.Item_Extend_Buff)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Item_Extend_Buff), obj.GetType());
            }
            {
                long value3 = obj.ExpireTime;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(value3, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads an Item_Extend_Buff. Only field 1 is known, read as a 64-bit varint to match
        /// WriteInt64, and a message with no fields returns a new instance.
        /// </summary>
        private static global::Acme.Protoes.Item_Extend_Buff Read(global::Acme.Protoes.Item_Extend_Buff obj, global::ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
                case 1: {
                    if(obj == null) {global::Acme.Protoes.Item_Extend_Buff __obj = new global::Acme.Protoes.Item_Extend_Buff();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    long num2;
                    num2 = reader.ReadInt64();
                    long expireTime;
                    expireTime = num2;
                    obj.ExpireTime = expireTime;
                    break;
                }
                // Everything except field 1 is preserved as extension data.
                default: {
                    if(obj == null) {global::Acme.Protoes.Item_Extend_Buff __obj = new global::Acme.Protoes.Item_Extend_Buff();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
            if(obj == null) {global::Acme.Protoes.Item_Extend_Buff __obj = new global::Acme.Protoes.Item_Extend_Buff();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
             obj = __obj; };
            return obj;
        }
        /// <summary>
        /// Writes a JuBaoPen_ElemData. Id and IsPicked are always emitted as fields 1 and 2, and
        /// each award is written as its own field 3 message.
        /// </summary>
        private static void Write(global::Acme.Protoes.JuBaoPen_ElemData obj, global::ProtoBuf.ProtoWriter writer) {
            if ((object)obj.GetType() != (object)typeof(global::Acme.Protoes.JuBaoPen_ElemData)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.JuBaoPen_ElemData), obj.GetType());
            }
            {
                int value3 = obj.Id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value3, writer);
            }
            {
                // IsPicked false still costs two bytes, 0x10 0x00.
                bool value4 = obj.IsPicked;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(value4, writer);
            }
            {
                List<global::Acme.Protoes.TC> list3 = obj.Awards;
                if (list3 != null)
                for (global::System.Int32 i = 0; i < list3.Count; i++) {
 { global::Acme.Protoes.TC nestedValue4 = list3[i]; 
                    // The tag for each award is (3 << 3) | 2 = 0x1A.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(nestedValue4, writer);
                    Write(nestedValue4, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
}                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a JuBaoPen_ElemData. Id and IsPicked take the last value seen, and awards are
        /// appended in arrival order.
        /// </summary>
        private static global::Acme.Protoes.JuBaoPen_ElemData Read(global::Acme.Protoes.JuBaoPen_ElemData obj, global::ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
                case 1: {
                    if(obj == null) {global::Acme.Protoes.JuBaoPen_ElemData __obj = new global::Acme.Protoes.JuBaoPen_ElemData();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    int num2;
                    num2 = reader.ReadInt32();
                    int id;
                    id = num2;
                    obj.Id = id;
                    break;
                }
                case 2: {
                    if(obj == null) {global::Acme.Protoes.JuBaoPen_ElemData __obj = new global::Acme.Protoes.JuBaoPen_ElemData();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    bool flag;
                    flag = reader.ReadBoolean();
                    bool isPicked;
                    isPicked = flag;
                    obj.IsPicked = isPicked;
                    break;
                }
                case 3: {
                    if(obj == null) {global::Acme.Protoes.JuBaoPen_ElemData __obj = new global::Acme.Protoes.JuBaoPen_ElemData();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    // Awards accumulate on the list the object already holds.
                    List<global::Acme.Protoes.TC> list = obj.Awards;
                    int fieldNumber;
                    if (list == null) {
                        List<global::Acme.Protoes.TC> list2 = (list = new List<global::Acme.Protoes.TC>());
                    }
                    // Lets the do-while consume each adjacent field 3 award without returning to
                    // the outer switch.
                    fieldNumber = reader.FieldNumber;
                    do {
                        List<global::Acme.Protoes.TC> list3 = list;
                        global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Acme.Protoes.TC val;
                        val = Read((global::Acme.Protoes.TC)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                        list3.Add(val);
                        continue;
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                // Unhandled field numbers are stored as extension data.
                default: {
                    if(obj == null) {global::Acme.Protoes.JuBaoPen_ElemData __obj = new global::Acme.Protoes.JuBaoPen_ElemData();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
            // A JuBaoPen_ElemData with no fields still comes back as an instance.
            if(obj == null) {global::Acme.Protoes.JuBaoPen_ElemData __obj = new global::Acme.Protoes.JuBaoPen_ElemData();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
             obj = __obj; };
            return obj;
        }
        /// <summary>
        /// Writes a KeyVal as two optional strings, Key in field 1 and Val in field 2. A null
        /// member writes nothing, so a KeyVal with both members null produces only its extension
        /// data.
        /// </summary>
        private static void Write(global::Acme.Protoes.KeyVal obj, global::ProtoBuf.ProtoWriter writer) {
            if ((object)obj.GetType() != (object)typeof(global::Acme.Protoes.KeyVal)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.KeyVal), obj.GetType());
            }
            {
                string value3 = obj.Key;
                if (value3 != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value3, writer);
                }
            }
            {
                string value4 = obj.Val;
                if (value4 != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value4, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a KeyVal. Because a null read result is never assigned, the properties change only
        /// when a string actually arrives.
        /// </summary>
        private static global::Acme.Protoes.KeyVal Read(global::Acme.Protoes.KeyVal obj, global::ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
                case 1: {
                    if(obj == null) {global::Acme.Protoes.KeyVal __obj = new global::Acme.Protoes.KeyVal();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    string text;
                    text = reader.ReadString();
                    string value7;
                    value7 = text;
                    if (value7 != null) {
                        obj.Key = value7;
                    }
                    break;
                }
                case 2: {
                    if(obj == null) {global::Acme.Protoes.KeyVal __obj = new global::Acme.Protoes.KeyVal();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    string text2;
                    text2 = reader.ReadString();
                    string value8;
                    value8 = text2;
                    if (value8 != null) {
                        obj.Val = value8;
                    }
                    break;
                }
                // Fields other than 1 and 2 are kept for re-emission.
                default: {
                    if(obj == null) {global::Acme.Protoes.KeyVal __obj = new global::Acme.Protoes.KeyVal();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
                     obj = __obj; };
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
            // An empty KeyVal message still produces a new object.
            if(obj == null) {global::Acme.Protoes.KeyVal __obj = new global::Acme.Protoes.KeyVal();global::ProtoBuf.ProtoReader.NoteObject(__obj, reader);
             obj = __obj; };
            return obj;
        }
        /// <summary>
        /// Writes a LingHunStore_GoodsData. The seven int fields 1, 2 and 4 to 8 are always
        /// written, the three strings only when non-null, and BuyedCnt only when nonzero. Field
        /// number 3 is not written here.
        /// </summary>
        private static void Write(global::Acme.Protoes.LingHunStore_GoodsData obj, global::ProtoBuf.ProtoWriter writer) {
            if ((object)obj.GetType() != (object)typeof(global::Acme.Protoes.LingHunStore_GoodsData)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.LingHunStore_GoodsData), obj.GetType());
            }
            {
                // A GoodsId of 5 is written as 0x08 0x05.
                int value3 = obj.GoodsId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value3, writer);
            }
            {
                int value4 = obj.ItemTid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value4, writer);
            }
            {
                // A negative Price, or any other negative int here, is sign-extended to a ten-byte
                // varint, as int32 values are in protobuf.
                int value5 = obj.Price;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value5, writer);
            }
            {
                int value6 = obj.PriceTid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value6, writer);
            }
            {
                int value7 = obj.Discount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value7, writer);
            }
            {
                int value8 = obj.Cnt;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value8, writer);
            }
            {
                int value9 = obj.Cat;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value9, writer);
            }
            {
                // Name and Desc are skipped when null, so a reader keeps its own values for them.
                string value10 = obj.Name;
                if (value10 != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value10, writer);
                }
            }
            {
                string value11 = obj.Desc;
                if (value11 != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value11, writer);
                }
            }
            {
                // Field 21 needs a two-byte tag: (21 << 3) | 2 = 170, which is encoded as 0xAA
                // 0x01.
                string value12 = obj.GoodsId_appstore;
                if (value12 != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value12, writer);
                }
            }
            {
                // BuyedCnt is omitted when 0. A value of 7 is written as tag (22 << 3) | 0 = 176,
                // which takes two bytes, 0xB0 0x01, followed by 0x07.
                int value13 = obj.BuyedCnt;
                if (value13 != (int)(0)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value13, writer);
                }
            }
            // Stored extension data is written after all known goods fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
