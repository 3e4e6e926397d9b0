/*
 * Converts a group of fight messages to and from the protocol buffers wire format using
 * protobuf-net's ProtoWriter and ProtoReader, with a Write and a Read overload for each message
 * type and a standalone pair for the Fight_SourceType enum. C# overload resolution on the static
 * argument type picks the right method, so nested messages are handled by calling Write or Read on
 * the child between StartSubItem and EndSubItem, which frames the child's bytes inside the parent.
 * Each reader loops over field headers until the message ends and creates its target object only
 * when it first needs one. Unknown fields are kept as extension data when reading and appended
 * after the known fields when writing. The enum number tables in the writers and readers must stay
 * identical.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace Acme.Client
{
    public sealed partial class PbSerializer : TypeModel
    {
        /// <summary>
        /// Writes the fields in the order 1, 2, 3, 4, then any extension data. Field 1 and field 3
        /// are always written, even when they hold zero. Field 4 is written only when it is
        /// non-zero. Field 2 is written once per list element. A null list writes nothing, and an
        /// empty list also writes nothing.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_GainCards obj, ProtoWriter dest)
        {
            // The check compares exact runtime types, so any instance of a derived class is
            // rejected with an exception. Writing it as the base type would silently drop whatever
            // the subclass adds.
            if (obj.GetType() != typeof(global::Acme.Protoes.FC_Fight_GainCards)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_GainCards), obj.GetType());

            int num;
            //.FC_Fight_GainCards
            //field name: seatId

            num = obj.SeatId;
            // The header byte is (1 << 3) | 0 = 0x08, so a seat id of 0 still costs two bytes on
            // the wire: 08 00.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);

            //field name: cardDataList

            if (obj.CardDataList != null)
            {
                // Each card becomes its own field-2 entry rather than one packed block. Elements
                // go out in enumeration order, which is the order the reader will add them back.
                foreach (var subObj in obj.CardDataList)
                {
                    // Wire type String (2) marks a length-delimited entry. Its header byte is (2
                    // << 3) | 2 = 0x12.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    // StartSubItem and EndSubItem must bracket the nested Write exactly once each,
                    // because the token ties the child's length prefix to the bytes written in
                    // between. An unmatched pair leaves the stream unreadable.
                    var tok = ProtoWriter.StartSubItem(subObj, dest);
                    Write(subObj, dest);
                    ProtoWriter.EndSubItem(tok, dest);
                }
            }

            //field name: sourceType

            var val = obj.SourceType;
            // Header byte (3 << 3) | 0 = 0x18. Unlike field 4, this field is written even when the
            // enum maps to 0.
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            // The numbers here are the wire values and must match both Read methods and the
            // standalone enum Write. Renumbering breaks exchange with any peer using the old
            // mapping. For example, ExploreBuilding goes out as 18 04.
            switch (val)
            {
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.None:
                    ProtoWriter.WriteInt32(0, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.StarBuilding:
                    ProtoWriter.WriteInt32(1, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.HeavenBuilding:
                    ProtoWriter.WriteInt32(2, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.EquipBuilding:
                    ProtoWriter.WriteInt32(3, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.ExploreBuilding:
                    ProtoWriter.WriteInt32(4, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.TickCardBuilding:
                    ProtoWriter.WriteInt32(5, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.BarBuilding:
                    ProtoWriter.WriteInt32(6, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Broken:
                    ProtoWriter.WriteInt32(7, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.ChangeCardOwner:
                    ProtoWriter.WriteInt32(8, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.GM:
                    ProtoWriter.WriteInt32(9, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.ZhengFuSkill:
                    ProtoWriter.WriteInt32(10, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.AirBoxBuilding_TCard:
                    ProtoWriter.WriteInt32(11, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.AirBoxBuilding_FCard:
                    ProtoWriter.WriteInt32(12, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.SheHunJiMingSkill:
                    ProtoWriter.WriteInt32(13, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_14:
                    ProtoWriter.WriteInt32(14, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_15:
                    ProtoWriter.WriteInt32(15, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_16:
                    ProtoWriter.WriteInt32(16, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_17:
                    ProtoWriter.WriteInt32(17, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_18:
                    ProtoWriter.WriteInt32(18, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_19:
                    ProtoWriter.WriteInt32(19, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_20:
                    ProtoWriter.WriteInt32(20, dest); break;
                // Reached only when the value is not one of the named members, for example an
                // integer 21 cast to Fight_SourceType. protobuf-net throws here rather than
                // writing a number the reader cannot map back.
                default:
                    ProtoWriter.ThrowEnumException(dest, val); break;
            }
            //field name: refSeatId

            num = obj.RefSeatId;
            // A zero value is skipped, so on the wire "0" and "absent" look the same. The reader
            // then never assigns RefSeatId, and the property keeps whatever value the object
            // already held.
            if (num != default(int))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }

            // Must stay last. Unknown fields captured by the reader's default branch are replayed
            // after the known fields, so their position can differ from where they first appeared.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Merges fields into obj when the caller passes one, and otherwise builds a new instance
        /// on the first field it meets. Fields may arrive in any order. For a scalar that repeats,
        /// the last occurrence wins because each one overwrites the property.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_GainCards Read(global::Acme.Protoes.FC_Fight_GainCards obj, ProtoReader source)
        {
            // Declared outside the loop so the field-3 case can fill it before assigning
            // SourceType. It starts at the enum's zero value, but it is only stored on the object
            // when field 3 is actually present.
            global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType val = default(global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType);
            int num;

            // ReadFieldHeader yields the next field number, or 0 when the current message or
            // sub-item is exhausted. That 0 is what ends the loop for a nested message as well as
            // for the whole stream.
            while ((num = source.ReadFieldHeader()) > 0) {

                switch(num)
                {
                case 1:
                    //.FC_Fight_GainCards
                    //field name: seatId

                    if (obj == null) 
                    {
                        // The object is created lazily and handed to NoteObject before any
                        // property is set. The same block is repeated in every case, so whichever
                        // field arrives first triggers it.
                        obj = new global::Acme.Protoes.FC_Fight_GainCards();
                        ProtoReader.NoteObject(obj, source);
                    }
                    num = source.ReadInt32();
                    obj.SeatId = num;
                    break;

                case 2:
                    if (obj == null) 
                    {
                        obj = new global::Acme.Protoes.FC_Fight_GainCards();
                        ProtoReader.NoteObject(obj, source);
                    }
                    //field name: cardDataList

                    var list = obj.CardDataList;
                    if (list == null) list = new List<global::Acme.Protoes.Fight_CardData>();
                    // The current header's field number is saved so that TryReadFieldHeader below
                    // only continues while the very next header has the same number, here 2.
                    num = source.FieldNumber;              
                    // Consecutive field-2 entries are consumed in one pass. Each card is read as a
                    // fresh Fight_CardData inside its own sub-item frame. The loop stops at the
                    // first header with a different number, and the outer loop then handles that
                    // header.
                    do {
                        var tok = ProtoReader.StartSubItem(source);
                        var newItem = Read(default(global::Acme.Protoes.Fight_CardData), source);
                        ProtoReader.EndSubItem(tok, source);
                        list.Add(newItem);
                    } while (source.TryReadFieldHeader(num));
                    break;

                case 3:
                    if (obj == null) 
                    {
                        obj = new global::Acme.Protoes.FC_Fight_GainCards();
                        ProtoReader.NoteObject(obj, source);
                    }
                    //field name: sourceType

                    num = source.ReadInt32();
                    // Uses the same 0 to 20 table as both enum writers. Reading 4 gives
                    // ExploreBuilding, and reading 21 falls to the default branch.
                    switch (num)
                    {
                    case 0:
                        val = global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.None;
                        break;
                    case 1:
                        val = global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.StarBuilding;
                        break;
                    case 2:
                        val = global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.HeavenBuilding;
                        break;
                    case 3:
                        val = global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.EquipBuilding;
                        break;
                    case 4:
                        val = global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.ExploreBuilding;
                        break;
                    case 5:
                        val = global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.TickCardBuilding;
                        break;
                    case 6:
                        val = global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.BarBuilding;
                        break;
                    case 7:
                        val = global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Broken;
                        break;
                    case 8:
                        val = global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.ChangeCardOwner;
                        break;
                    case 9:
                        val = global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.GM;
                        break;
                    case 10:
                        val = global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.ZhengFuSkill;
                        break;
                    case 11:
                        val = global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.AirBoxBuilding_TCard;
                        break;
                    case 12:
                        val = global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.AirBoxBuilding_FCard;
                        break;
                    case 13:
                        val = global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.SheHunJiMingSkill;
                        break;
                    case 14:
                        val = global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_14;
                        break;
                    case 15:
                        val = global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_15;
                        break;
                    case 16:
                        val = global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_16;
                        break;
                    case 17:
                        val = global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_17;
                        break;
                    case 18:
                        val = global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_18;
                        break;
                    case 19:
                        val = global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_19;
                        break;
                    case 20:
                        val = global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_20;
                        break;
                    // The exception carries the enum type and the raw number so that the failing
                    // value can be identified. The assignment below is not reached on that path.
                    default:
                        source.ThrowEnumException(typeof(global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType), num);
                        break;
                    }
                    obj.SourceType = val;

                    break;

                case 4:
                    if (obj == null) 
                    {
                        obj = new global::Acme.Protoes.FC_Fight_GainCards();
                        ProtoReader.NoteObject(obj, source);
                    }
                    //field name: refSeatId

                    num = source.ReadInt32();
                    obj.RefSeatId = num;
                    break;

                // Any field number other than 1 to 4 is not discarded. It is stored on the object
                // so that Write can append it again later.
                default:
                    if (obj == null) 
                    {
                        obj = new global::Acme.Protoes.FC_Fight_GainCards();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
              }

            }

            // With an empty message the loop exits at once. The caller then gets a new, registered
            // instance instead of null.
            if (obj == null) 
            {
                obj = new global::Acme.Protoes.FC_Fight_GainCards();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// Serializes the enum on its own, wrapped as field 1 with the same number table as the
        /// message writer. A value outside the named members throws instead of being written.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType val, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch (val)
            {
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.None:
                    ProtoWriter.WriteInt32(0, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.StarBuilding:
                    ProtoWriter.WriteInt32(1, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.HeavenBuilding:
                    ProtoWriter.WriteInt32(2, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.EquipBuilding:
                    ProtoWriter.WriteInt32(3, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.ExploreBuilding:
                    ProtoWriter.WriteInt32(4, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.TickCardBuilding:
                    ProtoWriter.WriteInt32(5, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.BarBuilding:
                    ProtoWriter.WriteInt32(6, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Broken:
                    ProtoWriter.WriteInt32(7, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.ChangeCardOwner:
                    ProtoWriter.WriteInt32(8, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.GM:
                    ProtoWriter.WriteInt32(9, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.ZhengFuSkill:
                    ProtoWriter.WriteInt32(10, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.AirBoxBuilding_TCard:
                    ProtoWriter.WriteInt32(11, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.AirBoxBuilding_FCard:
                    ProtoWriter.WriteInt32(12, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.SheHunJiMingSkill:
                    ProtoWriter.WriteInt32(13, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_14:
                    ProtoWriter.WriteInt32(14, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_15:
                    ProtoWriter.WriteInt32(15, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_16:
                    ProtoWriter.WriteInt32(16, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_17:
                    ProtoWriter.WriteInt32(17, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_18:
                    ProtoWriter.WriteInt32(18, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_19:
                    ProtoWriter.WriteInt32(19, dest); break;
                case global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_20:
                    ProtoWriter.WriteInt32(20, dest); break;
                default:
                    ProtoWriter.ThrowEnumException(dest, val); break;
            }
        }

        /// <summary>
        /// Reads the varint straight away, without reading a header of its own, and maps it through
        /// the shared 0 to 20 table.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType Read(global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType val, ProtoReader source)
        {
            var num = source.ReadInt32();
            switch (num)
            {
            case 0:
                return global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.None;
            case 1:
                return global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.StarBuilding;
            case 2:
                return global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.HeavenBuilding;
            case 3:
                return global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.EquipBuilding;
            case 4:
                return global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.ExploreBuilding;
            case 5:
                return global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.TickCardBuilding;
            case 6:
                return global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.BarBuilding;
            case 7:
                return global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Broken;
            case 8:
                return global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.ChangeCardOwner;
            case 9:
                return global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.GM;
            case 10:
                return global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.ZhengFuSkill;
            case 11:
                return global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.AirBoxBuilding_TCard;
            case 12:
                return global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.AirBoxBuilding_FCard;
            case 13:
                return global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.SheHunJiMingSkill;
            case 14:
                return global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_14;
            case 15:
                return global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_15;
            case 16:
                return global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_16;
            case 17:
                return global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_17;
            case 18:
                return global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_18;
            case 19:
                return global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_19;
            case 20:
                return global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType.Empty_20;
            }
            // Reached only for numbers outside 0 to 20, such as 21 or a negative value.
            source.ThrowEnumException(typeof(global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType), num);
            // C# requires every path of a non-void method to return a value, and the compiler
            // cannot see that the call above throws. This default is never handed to callers.
            return default(global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType);
        }

        /// <summary>
        /// AreaLoc is written only when non-null. Price and BuildingId are always written, so an
        /// all-default object still produces the two headers 0x10 and 0x18, each followed by a zero
        /// byte.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_GetAreaInfo obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.FC_Fight_GetAreaInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_GetAreaInfo), obj.GetType());

            string str;
            int num;
            //.FC_Fight_GetAreaInfo
            //field name: areaLoc

            str = obj.AreaLoc;
            // A null string produces no field at all. An empty string is not null, so it still
            // produces a header followed by a length of 0.
            if (str != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(str, dest);
            }

            //field name: price

            num = obj.Price;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            //field name: buildingId

            num = obj.BuildingId;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);

            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Same lazy-creation loop as the other readers. Fields 1 to 3 are copied onto the object,
        /// and any other field number is kept as extension data.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_GetAreaInfo Read(global::Acme.Protoes.FC_Fight_GetAreaInfo obj, ProtoReader source)
        {
            string str;
            int num;

            while ((num = source.ReadFieldHeader()) > 0) {

                switch(num)
                {
                case 1:

                    if (obj == null) 
                    {
                        obj = new global::Acme.Protoes.FC_Fight_GetAreaInfo();
                        ProtoReader.NoteObject(obj, source);
                    }
                    //field name: areaLoc

                    str = source.ReadString();
                    // AreaLoc is assigned only when the reader returns a non-null string. In every
                    // other case the property keeps its previous value.
                    if (str != null)
                    {
                        obj.AreaLoc = str;
                    }
                    break;

                case 2:

                    if (obj == null) 
                    {
                        obj = new global::Acme.Protoes.FC_Fight_GetAreaInfo();
                        ProtoReader.NoteObject(obj, source);
                    }
                    //field name: price

                    num = source.ReadInt32();
                    obj.Price = num;
                    break;

                case 3:

                    if (obj == null) 
                    {
                        obj = new global::Acme.Protoes.FC_Fight_GetAreaInfo();
                        ProtoReader.NoteObject(obj, source);
                    }
                    //field name: buildingId

                    num = source.ReadInt32();
                    obj.BuildingId = num;
                    break;

                default:
                    if (obj == null) 
                    {
                        obj = new global::Acme.Protoes.FC_Fight_GetAreaInfo();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
              }

            }

            if (obj == null) 
            {
                obj = new global::Acme.Protoes.FC_Fight_GetAreaInfo();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// Writes the single nested SeatStast message as field 1, wrapped in a sub-item frame. When
        /// it is null, only the extension data is written.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_GetFSeatStast obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.FC_Fight_GetFSeatStast)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_GetFSeatStast), obj.GetType());

            global::Acme.Protoes.Lobby_FSeatStast subObj;

            //.FC_Fight_GetFSeatStast
            //field name: seatStast

            subObj = obj.SeatStast;
            if (subObj != null)
            {
                // The nested message is length-delimited, so its header is (1 << 3) | 2 = 0x0A.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                var tok = ProtoWriter.StartSubItem(subObj, dest);
                Write(subObj, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// When field 1 occurs more than once, each occurrence is read with the object's current
        /// SeatStast passed in. The result replaces the property only when it is non-null.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_GetFSeatStast Read(global::Acme.Protoes.FC_Fight_GetFSeatStast obj, ProtoReader source)
        {

            int num;
            global::Acme.Protoes.Lobby_FSeatStast subObj;

            while ((num = source.ReadFieldHeader()) > 0) {

                switch(num)
                {
                case 1:
                    //.FC_Fight_GetFSeatStast
                    //field name: seatStast

                    if (obj == null) 
                    {
                        obj = new global::Acme.Protoes.FC_Fight_GetFSeatStast();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // On the first occurrence this is null, or whatever the object already held.
                    // The value is handed to the nested Read, which returns the object to store.
                    subObj = obj.SeatStast;
                    {
                        // The token from StartSubItem limits the nested Read to this field's
                        // length prefix, and EndSubItem then checks that the prefix was consumed
                        // exactly.
                        var tok = ProtoReader.StartSubItem(source);
                        var newObj = Read(subObj, source);
                        ProtoReader.EndSubItem(tok, source);
                        subObj = newObj;
                    }
                    // Stops a null result from clearing a SeatStast value that was already set.
                    if (subObj != null)
                    {
                        obj.SeatStast = subObj;
                    }
                    break;

                default:
                    if (obj == null) 
                    {
                        obj = new global::Acme.Protoes.FC_Fight_GetFSeatStast();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
              }

            }

            if (obj == null) 
            {
                obj = new global::Acme.Protoes.FC_Fight_GetFSeatStast();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// SeatId is always written as field 1. Each string in FCardList then becomes a separate
        /// field-2 entry, header 0x12. A null list writes no entries.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_GetPKCandiCardList obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.FC_Fight_GetPKCandiCardList)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_GetPKCandiCardList), obj.GetType());

            int num;
            //.FC_Fight_GetPKCandiCardList
            //field name: seatId

            num = obj.SeatId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);

            //field name: fCardList

            if (obj.FCardList != null)
            {
                // Strings are written one per header, in list order. For example, two cards give
                // 0x12, length, bytes, then 0x12, length, bytes.
                foreach (var subObj in obj.FCardList)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(subObj, dest);
                }
            }

            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads SeatId from field 1 and collects field-2 strings. Any other field number is kept
        /// as extension data.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_GetPKCandiCardList Read(global::Acme.Protoes.FC_Fight_GetPKCandiCardList obj, ProtoReader source)
        {
            int num;

            while ((num = source.ReadFieldHeader()) > 0) {

                switch(num)
                {
                case 1:
                    //.FC_Fight_GetPKCandiCardList
                    //field name: seatId

                    if (obj == null) 
                    {
                        obj = new global::Acme.Protoes.FC_Fight_GetPKCandiCardList();
                        ProtoReader.NoteObject(obj, source);
                    }
                    num = source.ReadInt32();
                    obj.SeatId = num;
                    break;

                case 2:

                    if (obj == null) 
                    {
                        obj = new global::Acme.Protoes.FC_Fight_GetPKCandiCardList();
                        ProtoReader.NoteObject(obj, source);
                    }
                    //field name: fCardList

                    var list = obj.FCardList;
                    if (list == null) list = new List<string>();
                    // The field number is saved so that only an unbroken run of field-2 headers is
                    // consumed by the loop below.
                    num = source.FieldNumber;              
                    // Reads one string for the header that is already consumed, then keeps reading
                    // while the next header is also field 2. A different header ends the run and
                    // is dispatched by the outer loop.
                    do {
                        list.Add(source.ReadString());
                    } while (source.TryReadFieldHeader(num));
                    break;

                default:
                    if (obj == null) 
                    {
                        obj = new global::Acme.Protoes.FC_Fight_GetPKCandiCardList();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
              }

            }

            if (obj == null) 
            {
                obj = new global::Acme.Protoes.FC_Fight_GetPKCandiCardList();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// Writes the nested SeaterData message as field 1, header 0x0A, inside a sub-item frame.
        /// When it is null, only the extension data is written.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_GetSeaterData obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.FC_Fight_GetSeaterData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_GetSeaterData), obj.GetType());

            global::Acme.Protoes.Fight_SeaterData subObj;

            //.FC_Fight_GetSeaterData
            //field name: seaterData

            subObj = obj.SeaterData;
            // Skipping null means the field is simply absent on the wire. Any reader of the bytes
            // therefore finds no field-1 entry rather than an empty nested message.
            if (subObj != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                var tok = ProtoWriter.StartSubItem(subObj, dest);
                Write(subObj, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }

            // Extension data follows the known field, matching the order used by every other
            // writer in this class.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
