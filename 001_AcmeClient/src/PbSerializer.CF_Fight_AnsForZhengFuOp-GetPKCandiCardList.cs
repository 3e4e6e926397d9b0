/*
 * Static Write and Read pairs convert fight request messages to and from the protobuf wire format,
 * one pair per message type, inside the shared TypeModel partial class. Each Write first checks
 * that the object is exactly the expected type. It then emits every known field with its field
 * number and wire type, and finally appends any unknown fields kept from an earlier read. Each
 * Read loops over field headers until the reader reports the end, sets the matching property and
 * keeps unrecognized fields as extension data, so a message that is read and written again keeps
 * fields this code does not know. Read creates the object lazily on the first field, or at the end
 * if no field came, and registers each new instance with the reader through NoteObject.
 */
namespace Acme.Client
{
    public sealed partial class PbSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads fields 1 and 2 as int32 varints into SeatId and SelectPattern. An existing obj may
        /// be passed in, and Read then merges into it: fields absent from the stream keep their
        /// earlier values. A later occurrence of the same field overwrites an earlier one, so for a
        /// stream carrying field 1 twice, first 3 and then 5, SeatId ends as 5.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_AnsForZhengFuOp Read(global::Acme.Protoes.CF_Fight_AnsForZhengFuOp obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns a positive field number for each field and 0 at the end of
            // the message, which ends the loop. Each case must consume its value before the next
            // header is requested.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // NoteObject runs right after construction so the reader records the new
                        // instance for its object tracking. The creation check is repeated in
                        // every case because whichever field arrives first must create the object.
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_AnsForZhengFuOp(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.SeatId = source.ReadInt32();
                        continue;
                    case 2:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_AnsForZhengFuOp(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.SelectPattern = source.ReadInt32();
                        continue;
                    default:
                        // Unknown field numbers are not dropped. AppendExtensionData copies the
                        // current field into obj's extension storage, and the matching writer
                        // replays it through ProtoWriter.AppendExtensionData.
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_AnsForZhengFuOp(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        // break only leaves the switch, so the while loop still moves on to the
                        // next header, just as continue does in the cases above.
                        break;
                }
            }

            // An empty message with no fields at all still yields a non-null object, which is
            // created here.
            if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_AnsForZhengFuOp(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// Writes IsBig as field 1 every time, even when it is false. A false value costs two
        /// bytes: the header 0x08 ((1 &lt;&lt; 3) | varint wire type 0), then 0x00.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_BarGuess obj, global::ProtoBuf.ProtoWriter dest)
        {
            // The field layout below describes only this exact type, so any subclass instance is
            // rejected through ThrowUnexpectedSubtype instead of being written.
            if (obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_BarGuess)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_BarGuess), obj.GetType());
            bool optValue = obj.IsBig;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(optValue, dest);
            // Extension data is appended last, so unknown fields kept by Read follow the known
            // ones in the output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads field 1 as a boolean varint into IsBig. The loop, lazy creation and extension
        /// handling follow the same pattern as the other Read methods in this class.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_BarGuess Read(global::Acme.Protoes.CF_Fight_BarGuess obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_BarGuess(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.IsBig = source.ReadBoolean();
                        continue;
                    default:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_BarGuess(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }

            if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_BarGuess(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// AreaId is optional on the wire, so a null string writes nothing for field 1. BuildingId
        /// is always written as field 2, including when it is 0.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_BuyBuilding obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_BuyBuilding)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_BuyBuilding), obj.GetType());
            string optValue = obj.AreaId;
            if (optValue != null)
            {
                // A string field is the header byte 0x0A, then the byte length, then the UTF-8
                // bytes, so "ab" becomes 0A 02 61 62.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(optValue, dest);
            }
            int valueToWrite = obj.BuildingId;
            // Field 2 as a varint has the header byte 0x10. A BuildingId of 300 then follows as AC
            // 02: the low seven bits with the continuation bit set, then the remaining bits. As
            // with all protobuf int32 fields, a negative value takes ten bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(valueToWrite, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads AreaId as a length-delimited string from field 1 and BuildingId as an int32 from
        /// field 2, in whatever order they arrive.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_BuyBuilding Read(global::Acme.Protoes.CF_Fight_BuyBuilding obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_BuyBuilding(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        string readValue = source.ReadString();
                        // AreaId is assigned only when ReadString gives a non-null value. A null
                        // result leaves the property as it was.
                        if (readValue != null) obj.AreaId = readValue;
                        continue;
                    case 2:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_BuyBuilding(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.BuildingId = source.ReadInt32();
                        continue;
                    default:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_BuyBuilding(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }

            if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_BuyBuilding(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// IsBuyOrNot is always written as a varint in field 1, so the reader receives both true
        /// and false explicitly.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_BuyBuildingArea obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_BuyBuildingArea)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_BuyBuildingArea), obj.GetType());
            bool optValue = obj.IsBuyOrNot;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(optValue, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Sets IsBuyOrNot from field 1. If field 1 is missing, a new object keeps the bool default
        /// of false and a passed-in object keeps its current value.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_BuyBuildingArea Read(global::Acme.Protoes.CF_Fight_BuyBuildingArea obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_BuyBuildingArea(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.IsBuyOrNot = source.ReadBoolean();
                        continue;
                    default:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_BuyBuildingArea(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }

            if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_BuyBuildingArea(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// Writes the two lists as repeated, unpacked fields with one header per element, in list
        /// order: each AreaLocList string as field 1, then each BuildingIdList int as field 2. For
        /// AreaLocList ["a","b"] and BuildingIdList [7], that is three fields in the order 1, 1, 2.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_BuyBuildings obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_BuyBuildings)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_BuyBuildings), obj.GetType());
            var list1 = obj.AreaLocList;
            // A null list writes nothing, which on the wire is the same as an empty list.
            if (list1 != null)
            {
                var arr1 = list1;
                foreach (var item in arr1)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(item, dest);
                }

            }
            var list2 = obj.BuildingIdList;
            if (list2 != null)
            {
                var arr2 = list2;
                foreach (var item in arr2)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
                }

            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads repeated field 1 as strings and repeated field 2 as int32, accepting field 2 in
        /// both packed and unpacked form.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_BuyBuildings Read(global::Acme.Protoes.CF_Fight_BuyBuildings obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_BuyBuildings(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        var list1 = obj.AreaLocList;
                        if (list1 == null)
                        {
                            list1 = new global::System.Collections.Generic.List<string>();
                        }
                        // ReadFieldHeader has already consumed the first element's header, so the
                        // do-while reads that value before it checks anything. TryReadFieldHeader
                        // then consumes the next header only if it carries the same field number,
                        // which lets a run of consecutive elements be read here in one pass.
                        do
                        {
                            list1.Add(source.ReadString());
                        } while (source.TryReadFieldHeader(source.FieldNumber));
                        continue;
                    case 2:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_BuyBuildings(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        var list2 = obj.BuildingIdList;
                        if (list2 == null)
                        {
                            list2 = new global::System.Collections.Generic.List<int>();
                        }
                        // An int field arriving with wire type String is in packed form: one
                        // length-delimited block holding all the values back to back. For the
                        // bytes 12 02 07 09, the header 0x12 is field 2 with wire type 2, the
                        // length is 2, and the values are 7 and 9.
                        if (source.WireType == global::ProtoBuf.WireType.String)
                        {
                            // StartSubItem limits reading to the block's length. HasSubValue then
                            // reports whether varint data remains inside the block. EndSubItem
                            // must receive the same token to return the reader to the outer
                            // message.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) list2.Add(source.ReadInt32());
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            // In the unpacked form each int arrives with its own header and is
                            // read the same way as the string list above.
                            do
                            {
                                list2.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(source.FieldNumber));
                        }
                        continue;
                    default:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_BuyBuildings(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }

            if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_BuyBuildings(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// Same shape as the BuyBuilding writer: AreaLoc is written as field 1 only when it is
        /// non-null, then ExtendBuildingId is always written as int32 field 2.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_BuyExtendBuilding obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_BuyExtendBuilding)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_BuyExtendBuilding), obj.GetType());
            string optValue = obj.AreaLoc;
            if (optValue != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(optValue, dest);
            }
            int valueToWrite = obj.ExtendBuildingId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(valueToWrite, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Mirrors the writer above. A stream with field 2 before field 1 gives the same result,
        /// because each case sets only its own property.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_BuyExtendBuilding Read(global::Acme.Protoes.CF_Fight_BuyExtendBuilding obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_BuyExtendBuilding(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        string readValue = source.ReadString();
                        if (readValue != null) obj.AreaLoc = readValue;
                        continue;
                    case 2:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_BuyExtendBuilding(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.ExtendBuildingId = source.ReadInt32();
                        continue;
                    default:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_BuyExtendBuilding(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }

            if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_BuyExtendBuilding(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// Writes two optional strings, AreaLoc as field 1 and ToAreaLoc as field 2, skipping each
        /// one that is null. When both are null, only the extension data, if any, is written.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_ChangeDirection obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_ChangeDirection)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_ChangeDirection), obj.GetType());
            string optValue = obj.AreaLoc;
            if (optValue != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(optValue, dest);
            }
            string optValue2 = obj.ToAreaLoc;
            if (optValue2 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(optValue2, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Each string is assigned only when ReadString returns non-null, so one of the pair can be
        /// absent while the other is still set.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_ChangeDirection Read(global::Acme.Protoes.CF_Fight_ChangeDirection obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_ChangeDirection(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        string readValue = source.ReadString();
                        if (readValue != null) obj.AreaLoc = readValue;
                        continue;
                    case 2:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_ChangeDirection(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        string readValue2 = source.ReadString();
                        if (readValue2 != null) obj.ToAreaLoc = readValue2;
                        continue;
                    default:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_ChangeDirection(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }

            if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_ChangeDirection(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// CraftLoc is the only known field and is written as field 1 when it is non-null. An empty
        /// string is still written, as the header followed by the length 0.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_DestoryCraft obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_DestoryCraft)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_DestoryCraft), obj.GetType());
            string optValue = obj.CraftLoc;
            if (optValue != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(optValue, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads CraftLoc from field 1. Every other field number goes to extension data.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_DestoryCraft Read(global::Acme.Protoes.CF_Fight_DestoryCraft obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_DestoryCraft(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        string readValue = source.ReadString();
                        if (readValue != null) obj.CraftLoc = readValue;
                        continue;
                    default:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_DestoryCraft(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }

            if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_DestoryCraft(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// Writes each EidList entry as its own field 1 string, so the elements appear on the wire
        /// in list order.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_DropActionCards obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_DropActionCards)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_DropActionCards), obj.GetType());
            var list1 = obj.EidList;
            if (list1 != null)
            {
                var arr1 = list1;
                foreach (var item in arr1)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(item, dest);
                }

            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads repeated field 1 strings in order. Consecutive elements are taken by the inner
        /// do-while, and elements separated by other fields are reached again through the outer
        /// loop.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_DropActionCards Read(global::Acme.Protoes.CF_Fight_DropActionCards obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_DropActionCards(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        var list1 = obj.EidList;
                        if (list1 == null)
                        {
                            list1 = new global::System.Collections.Generic.List<string>();
                        }
                        do
                        {
                            list1.Add(source.ReadString());
                        } while (source.TryReadFieldHeader(source.FieldNumber));
                        continue;
                    default:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_DropActionCards(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }

            if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_DropActionCards(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// Same layout as DropActionCards: EidList is written as repeated field 1 strings, and
        /// nothing is written for a null list.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_DropFCards obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_DropFCards)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_DropFCards), obj.GetType());
            var list1 = obj.EidList;
            if (list1 != null)
            {
                var arr1 = list1;
                foreach (var item in arr1)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(item, dest);
                }

            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Uses the same reading steps as the DropActionCards reader, applied to this type's
        /// EidList.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_DropFCards Read(global::Acme.Protoes.CF_Fight_DropFCards obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_DropFCards(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        var list1 = obj.EidList;
                        if (list1 == null)
                        {
                            list1 = new global::System.Collections.Generic.List<string>();
                        }
                        do
                        {
                            list1.Add(source.ReadString());
                        } while (source.TryReadFieldHeader(source.FieldNumber));
                        continue;
                    default:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_DropFCards(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }

            if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_DropFCards(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// SecKey is written as field 1 only when it is non-null. Any kept extension data follows.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_ForceSettleFight obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_ForceSettleFight)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_ForceSettleFight), obj.GetType());
            string optValue = obj.SecKey;
            if (optValue != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(optValue, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads SecKey from field 1 and keeps all other fields as extension data. A missing field
        /// 1 leaves SecKey at its current value.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_ForceSettleFight Read(global::Acme.Protoes.CF_Fight_ForceSettleFight obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_ForceSettleFight(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        string readValue = source.ReadString();
                        if (readValue != null) obj.SecKey = readValue;
                        continue;
                    default:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_ForceSettleFight(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }

            if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_ForceSettleFight(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// Writes AreaLoc as a field 1 string when it is non-null, then any kept extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_GetAreaInfo obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_GetAreaInfo)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_GetAreaInfo), obj.GetType());
            string optValue = obj.AreaLoc;
            if (optValue != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(optValue, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads AreaLoc from field 1 and assigns it only for a non-null string. Other fields go to
        /// extension data.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_GetAreaInfo Read(global::Acme.Protoes.CF_Fight_GetAreaInfo obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_GetAreaInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        string readValue = source.ReadString();
                        if (readValue != null) obj.AreaLoc = readValue;
                        continue;
                    default:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_GetAreaInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }

            if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_GetAreaInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// No known fields are written for this message, so the output is only the type check plus
        /// any stored extension data. With nothing stored, the output is empty.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_GetFSeatStast obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_GetFSeatStast)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_GetFSeatStast), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// With no known fields, every incoming field is kept as extension data. An empty stream
        /// produces a new, empty object.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_GetFSeatStast Read(global::Acme.Protoes.CF_Fight_GetFSeatStast obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    // The switch has only a default branch, so every header read by the loop ends
                    // up here.
                    default:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_GetFSeatStast(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }

            if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_GetFSeatStast(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// Like the GetFSeatStast writer, this writes nothing but extension data after the
        /// exact-type check.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_GetPKCandiCardList obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_GetPKCandiCardList)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_GetPKCandiCardList), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Every field number is unknown to this reader and is preserved through
        /// AppendExtensionData, so writing the object again reproduces those fields.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_GetPKCandiCardList Read(global::Acme.Protoes.CF_Fight_GetPKCandiCardList obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_GetPKCandiCardList(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }

            // Zero-length input comes straight here and yields a new, empty object.
            if (obj is null) { obj = new global::Acme.Protoes.CF_Fight_GetPKCandiCardList(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

    }

}
