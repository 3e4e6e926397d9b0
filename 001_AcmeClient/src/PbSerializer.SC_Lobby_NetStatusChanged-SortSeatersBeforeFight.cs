/*
 * Converts lobby server-to-client messages to and from the protobuf wire format by hand, with one
 * static Read and one static Write overload per message type inside the PbSerializer type model.
 * Each Read loops over field headers until the reader reports the end of the current message. It
 * creates the target object on the first field and registers it with the reader, routes known
 * field numbers to properties, and keeps unknown fields as extension data. Each Write rejects
 * subclasses, writes known fields in ascending field-number order and then replays stored
 * extension data, so unknown fields survive a read-then-write round trip. Nested messages and
 * lists go through paired StartSubItem and EndSubItem calls and recurse into the overload for the
 * element type.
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
        #region ProtoBuf.Serializer

        /// <summary>
        /// Fills an SC_Lobby_NetStatusChanged, merging into instance when one is passed in and
        /// otherwise building a new one. Field 1 sets SeatId and field 2 sets NetStatus, both as
        /// varint int32. A field that appears twice overwrites the earlier value, so 08 01 08 04
        /// leaves SeatId at 4.
        /// </summary>
        private static global::Acme.Protoes.SC_Lobby_NetStatusChanged Read(global::Acme.Protoes.SC_Lobby_NetStatusChanged instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            // ReadFieldHeader yields 0 at the end of the message or of the enclosing sub-item,
            // which ends the loop; fields may arrive in any order.
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                case 1:
                    // The object is built only when a field actually arrives, and NoteObject
                    // registers it with the reader straight after construction. The same pair
                    // recurs in every branch so that whichever field comes first creates the
                    // instance.
                    if (instance == null)
                    {
                        instance = new global::Acme.Protoes.SC_Lobby_NetStatusChanged();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadInt32 accepts the sign-extended ten-byte varint that protobuf uses for
                    // negative int32 values, so a negative SeatId round-trips.
                    instance.SeatId = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::Acme.Protoes.SC_Lobby_NetStatusChanged();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.NetStatus = source.ReadInt32();
                    break;
                default:
                    if (instance == null)
                    {
                        instance = new global::Acme.Protoes.SC_Lobby_NetStatusChanged();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Unknown field numbers are stored on the instance as extension data rather
                    // than skipped, which lets a later Write emit them again unchanged.
                    source.AppendExtensionData(instance);
                    break;
                }
            }
            // A message with no fields at all still returns a fresh, registered instance, so this
            // method returns a non-null object even for empty input.
            if (instance == null)
            {
                instance = new global::Acme.Protoes.SC_Lobby_NetStatusChanged();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes an SC_Lobby_OtherEnterDesk, whose only known field is the nested OtherSeater
        /// message at field 1. A null OtherSeater writes nothing for that field.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Lobby_OtherEnterDesk instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact declared type is accepted; an instance of any subclass makes
            // ThrowUnexpectedSubtype throw before a byte is written.
            if (instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_OtherEnterDesk))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_OtherEnterDesk), instance.GetType());
            }
            if (instance.OtherSeater != null)
            {
                // Field 1 uses the length-delimited wire type. StartSubItem opens the nested block
                // and EndSubItem closes it with its length once the nested Write has finished, so
                // the three calls must stay paired and in this order.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(instance.OtherSeater, dest);
                global::Acme.Client.PbSerializer.Write(instance.OtherSeater, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            // Extension data captured by an earlier Read is appended after the known fields, so it
            // always follows them on the wire.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        private static global::Acme.Protoes.SC_Lobby_OtherEnterDesk Read(global::Acme.Protoes.SC_Lobby_OtherEnterDesk instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (instance == null)
                    {
                        instance = new global::Acme.Protoes.SC_Lobby_OtherEnterDesk();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The current OtherSeater is handed to the nested Read so that a repeated
                    // field 1 merges into the same seater object instead of starting a new one.
                    global::Acme.Protoes.Lobby_SeaterInfo existingSeater = instance.OtherSeater;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    global::Acme.Protoes.Lobby_SeaterInfo readSeater = global::Acme.Client.PbSerializer.Read(existingSeater, source);
                    // EndSubItem must run before the next header is read, or the outer loop would
                    // continue inside the nested block.
                    ProtoReader.EndSubItem(token, source);
                    global::Acme.Protoes.Lobby_SeaterInfo keyvalue = readSeater;
                    // Only a non-null result replaces OtherSeater; otherwise the property keeps
                    // its earlier value.
                    if (keyvalue != null)
                    {
                        instance.OtherSeater = keyvalue;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new global::Acme.Protoes.SC_Lobby_OtherEnterDesk();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
            }
            if (instance == null)
            {
                instance = new global::Acme.Protoes.SC_Lobby_OtherEnterDesk();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// ErrCode is written unconditionally, even when zero, so an ErrCode of 0 still costs the
        /// two bytes 08 00.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Lobby_QuickEnterDesk instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_QuickEnterDesk))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_QuickEnterDesk), instance.GetType());
            }
            // A negative ErrCode such as -1 is sign-extended by the int32 varint encoding and
            // takes ten bytes after the tag.
            int keyvalue = instance.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(keyvalue, dest);
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Field 1 is read as int32 into ErrCode, and every other field is kept as extension data.
        /// </summary>
        private static global::Acme.Protoes.SC_Lobby_QuickEnterDesk Read(global::Acme.Protoes.SC_Lobby_QuickEnterDesk instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (instance == null)
                    {
                        instance = new global::Acme.Protoes.SC_Lobby_QuickEnterDesk();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.ErrCode = source.ReadInt32();
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new global::Acme.Protoes.SC_Lobby_QuickEnterDesk();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
            }
            if (instance == null)
            {
                instance = new global::Acme.Protoes.SC_Lobby_QuickEnterDesk();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes SeatId always and Msg only when non-null. SeatId 3 with Msg "hi" encodes as 08 03
        /// 12 02 68 69, where 0x12 is field 2 with the length-delimited wire type and 02 is the
        /// byte length. An empty but non-null Msg is still written, as 12 00.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Lobby_RcvDeskShortMsg instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_RcvDeskShortMsg))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_RcvDeskShortMsg), instance.GetType());
            }
            int keyvalue = instance.SeatId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(keyvalue, dest);
            string keyvalue2 = instance.Msg;
            if (keyvalue2 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(keyvalue2, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        private static global::Acme.Protoes.SC_Lobby_RcvDeskShortMsg Read(global::Acme.Protoes.SC_Lobby_RcvDeskShortMsg instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                // The nested ifs route field 1 to SeatId, field 2 to Msg and every other field to
                // extension data.
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_RcvDeskShortMsg();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
                    if (instance == null)
                    {
                        instance = new global::Acme.Protoes.SC_Lobby_RcvDeskShortMsg();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string keyvalue = source.ReadString();
                    // A null from ReadString leaves the previous Msg untouched rather than
                    // clearing it.
                    if (keyvalue != null)
                    {
                        instance.Msg = keyvalue;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new global::Acme.Protoes.SC_Lobby_RcvDeskShortMsg();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.SeatId = source.ReadInt32();
                }
            }
            if (instance == null)
            {
                instance = new global::Acme.Protoes.SC_Lobby_RcvDeskShortMsg();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes FromPlayerId only when non-null, then DeskId and Pattern unconditionally. DeskId
        /// is an unsigned 64-bit varint, so 300 goes out as 10 AC 02: 0x10 is field 2 varint, and
        /// 300 splits into the 7-bit groups 0x2C (with the continuation bit set, giving AC) and 02.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Lobby_RcvInvition instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_RcvInvition))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_RcvInvition), instance.GetType());
            }
            string keyvalue = instance.FromPlayerId;
            if (keyvalue != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(keyvalue, dest);
            }
            ulong keyvalue2 = instance.DeskId;
            // DeskId is always written, so 0 still appears on the wire as 10 00.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(keyvalue2, dest);
            global::Acme.Protoes.Lobby_LobbyPattern keyvalue3 = instance.Pattern;
            // The tag byte for field 3 varint is (3 << 3) | 0 = 0x18, so SoloStory goes out as 18 01
            // and NianShou as 18 09.
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            // The enum is turned into its wire number through this explicit table rather than a
            // cast, so the numbers on the wire come only from these cases.
            switch (keyvalue3)
            {
            case global::Acme.Protoes.Lobby_LobbyPattern.SoloStory:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case global::Acme.Protoes.Lobby_LobbyPattern.Freedom:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case global::Acme.Protoes.Lobby_LobbyPattern.Group:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case global::Acme.Protoes.Lobby_LobbyPattern.Arena:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case global::Acme.Protoes.Lobby_LobbyPattern.JiDou:
                ProtoWriter.WriteInt32(5, dest);
                break;
            case global::Acme.Protoes.Lobby_LobbyPattern.MoWang:
                ProtoWriter.WriteInt32(6, dest);
                break;
            case global::Acme.Protoes.Lobby_LobbyPattern.XiuXian:
                ProtoWriter.WriteInt32(7, dest);
                break;
            case global::Acme.Protoes.Lobby_LobbyPattern.TianJiTa:
                ProtoWriter.WriteInt32(8, dest);
                break;
            case global::Acme.Protoes.Lobby_LobbyPattern.NianShou:
                ProtoWriter.WriteInt32(9, dest);
                break;
            default:
                // Any value outside the table reaches ThrowEnumException after the field 3 header
                // has already been written to dest.
                ProtoWriter.ThrowEnumException(dest, keyvalue3);
                break;
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads FromPlayerId from field 1, DeskId from field 2 and Pattern from field 3. Other
        /// fields are kept as extension data, and the nested ifs check 1, then 2, then 3.
        /// </summary>
        private static global::Acme.Protoes.SC_Lobby_RcvInvition Read(global::Acme.Protoes.SC_Lobby_RcvInvition instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (instance == null)
                            {
                                instance = new global::Acme.Protoes.SC_Lobby_RcvInvition();
                                ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData(instance);
                            continue;
                        }
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_RcvInvition();
                            ProtoReader.NoteObject(instance, source);
                        }
                        int rawPattern = source.ReadInt32();
                        int patternValue = rawPattern;
                        // This switch mirrors the table in Write, mapping wire numbers 1 to 9 back
                        // to the enum. A number outside that range, including 0, reaches
                        // ThrowEnumException instead of being stored in Pattern.
                        switch (patternValue)
                        {
                        case 1:
                            instance.Pattern = global::Acme.Protoes.Lobby_LobbyPattern.SoloStory;
                            break;
                        case 2:
                            instance.Pattern = global::Acme.Protoes.Lobby_LobbyPattern.Freedom;
                            break;
                        case 3:
                            instance.Pattern = global::Acme.Protoes.Lobby_LobbyPattern.Group;
                            break;
                        case 4:
                            instance.Pattern = global::Acme.Protoes.Lobby_LobbyPattern.Arena;
                            break;
                        case 5:
                            instance.Pattern = global::Acme.Protoes.Lobby_LobbyPattern.JiDou;
                            break;
                        case 6:
                            instance.Pattern = global::Acme.Protoes.Lobby_LobbyPattern.MoWang;
                            break;
                        case 7:
                            instance.Pattern = global::Acme.Protoes.Lobby_LobbyPattern.XiuXian;
                            break;
                        case 8:
                            instance.Pattern = global::Acme.Protoes.Lobby_LobbyPattern.TianJiTa;
                            break;
                        case 9:
                            instance.Pattern = global::Acme.Protoes.Lobby_LobbyPattern.NianShou;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::Acme.Protoes.Lobby_LobbyPattern), rawPattern);
                            break;
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_RcvInvition();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // DeskId is read as unsigned, matching WriteUInt64, so values above the
                        // signed 64-bit range round-trip intact.
                        instance.DeskId = source.ReadUInt64();
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new global::Acme.Protoes.SC_Lobby_RcvInvition();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string keyvalue = source.ReadString();
                    // As with Msg, a null string leaves the earlier FromPlayerId in place.
                    if (keyvalue != null)
                    {
                        instance.FromPlayerId = keyvalue;
                    }
                }
            }
            if (instance == null)
            {
                instance = new global::Acme.Protoes.SC_Lobby_RcvInvition();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Same layout as SC_Lobby_QuickEnterDesk: a single ErrCode varint at field 1, always
        /// written, followed by any stored extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Lobby_RefuseInvition instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_RefuseInvition))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_RefuseInvition), instance.GetType());
            }
            int keyvalue = instance.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(keyvalue, dest);
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Mirrors the Write above. Field 1 fills ErrCode, and every other field becomes extension
        /// data.
        /// </summary>
        private static global::Acme.Protoes.SC_Lobby_RefuseInvition Read(global::Acme.Protoes.SC_Lobby_RefuseInvition instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (instance == null)
                    {
                        instance = new global::Acme.Protoes.SC_Lobby_RefuseInvition();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.ErrCode = source.ReadInt32();
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new global::Acme.Protoes.SC_Lobby_RefuseInvition();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
            }
            if (instance == null)
            {
                instance = new global::Acme.Protoes.SC_Lobby_RefuseInvition();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// ErrCode goes first, then each desk as its own field 2 sub-message in list order. A null
        /// DeskDataList and an empty one both produce no field 2 entries, so the reader sees the
        /// same bytes for either.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Lobby_SearchDesks instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_SearchDesks))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_SearchDesks), instance.GetType());
            }
            int keyvalue = instance.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(keyvalue, dest);
            if (instance.DeskDataList != null)
            {
                List<global::Acme.Protoes.Lobby_DeskBaseData> deskDataList = instance.DeskDataList;
                foreach (global::Acme.Protoes.Lobby_DeskBaseData deskBaseData in deskDataList)
                {
                    // Repeated message fields are never packed in protobuf, so every element gets
                    // its own field 2 header and its own length prefix.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(deskBaseData, dest);
                    global::Acme.Client.PbSerializer.Write(deskBaseData, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        private static global::Acme.Protoes.SC_Lobby_SearchDesks Read(global::Acme.Protoes.SC_Lobby_SearchDesks instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_SearchDesks();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
                    if (instance == null)
                    {
                        instance = new global::Acme.Protoes.SC_Lobby_SearchDesks();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Elements are added to the list taken from DeskDataList, or to a newly
                    // created list when that property is null.
                    List<global::Acme.Protoes.Lobby_DeskBaseData> list = instance.DeskDataList ?? new List<global::Acme.Protoes.Lobby_DeskBaseData>();
                    int fieldNumber = source.FieldNumber;
                    // The do-while reads one desk for the header already consumed. It repeats
                    // while TryReadFieldHeader finds the same field number next and consumes that
                    // header only on a match, so three adjacent field 2 entries are read in one
                    // pass. A field 2 that follows some other field re-enters this branch on a
                    // later turn of the outer loop.
                    do
                    {
                        List<global::Acme.Protoes.Lobby_DeskBaseData> values = list;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each element is read with a null target, so every desk is a new
                        // Lobby_DeskBaseData rather than a merge into an earlier one.
                        global::Acme.Protoes.Lobby_DeskBaseData item = global::Acme.Client.PbSerializer.Read((global::Acme.Protoes.Lobby_DeskBaseData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        // List order follows wire order, which keeps desks in the order Write
                        // emitted them.
                        values.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new global::Acme.Protoes.SC_Lobby_SearchDesks();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.ErrCode = source.ReadInt32();
                }
            }
            if (instance == null)
            {
                instance = new global::Acme.Protoes.SC_Lobby_SearchDesks();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Encodes exactly like SC_Lobby_SearchDesks: ErrCode at field 1, then one length-delimited
        /// field 2 per desk in list order.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Lobby_SearchDesksWithPwd instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_SearchDesksWithPwd))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_SearchDesksWithPwd), instance.GetType());
            }
            int keyvalue = instance.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(keyvalue, dest);

            if (instance.DeskDataList != null)
            {
                List<global::Acme.Protoes.Lobby_DeskBaseData> list = instance.DeskDataList;
                foreach (global::Acme.Protoes.Lobby_DeskBaseData item in list)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    global::Acme.Client.PbSerializer.Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        private static global::Acme.Protoes.SC_Lobby_SearchDesksWithPwd Read(global::Acme.Protoes.SC_Lobby_SearchDesksWithPwd instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_SearchDesksWithPwd();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
                    if (instance == null)
                    {
                        instance = new global::Acme.Protoes.SC_Lobby_SearchDesksWithPwd();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Same list handling as SC_Lobby_SearchDesks: adjacent field 2 entries are
                    // read in one pass through TryReadFieldHeader, each into a new desk object.
                    List<global::Acme.Protoes.Lobby_DeskBaseData> list = instance.DeskDataList ?? new List<global::Acme.Protoes.Lobby_DeskBaseData>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<global::Acme.Protoes.Lobby_DeskBaseData> values = list;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::Acme.Protoes.Lobby_DeskBaseData item = global::Acme.Client.PbSerializer.Read((global::Acme.Protoes.Lobby_DeskBaseData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        values.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new global::Acme.Protoes.SC_Lobby_SearchDesksWithPwd();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.ErrCode = source.ReadInt32();
                }
            }
            if (instance == null)
            {
                instance = new global::Acme.Protoes.SC_Lobby_SearchDesksWithPwd();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// SeaterId is always written at field 1. VoiceFileName is written at field 2 only when
        /// non-null, so a null name leaves no trace on the wire.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Lobby_SendVoice instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_SendVoice))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_SendVoice), instance.GetType());
            }
            int keyvalue = instance.SeaterId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(keyvalue, dest);
            string keyvalue2 = instance.VoiceFileName;
            if (keyvalue2 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(keyvalue2, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Field 1 fills SeaterId and field 2 fills VoiceFileName. Any other field is kept as
        /// extension data, and the checks run in the order 1, then 2.
        /// </summary>
        private static global::Acme.Protoes.SC_Lobby_SendVoice Read(global::Acme.Protoes.SC_Lobby_SendVoice instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.SC_Lobby_SendVoice();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
                    if (instance == null)
                    {
                        instance = new global::Acme.Protoes.SC_Lobby_SendVoice();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string keyvalue = source.ReadString();
                    // A null string from the reader keeps the earlier VoiceFileName.
                    if (keyvalue != null)
                    {
                        instance.VoiceFileName = keyvalue;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new global::Acme.Protoes.SC_Lobby_SendVoice();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.SeaterId = source.ReadInt32();
                }
            }
            if (instance == null)
            {
                instance = new global::Acme.Protoes.SC_Lobby_SendVoice();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// SortedSeaters is written unpacked, one field 1 varint per element in list order, so [2,
        /// 0] becomes 08 02 08 00. An empty or null list writes nothing.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Lobby_SortSeatersBeforeFight instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_SortSeatersBeforeFight))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_SortSeatersBeforeFight), instance.GetType());
            }
            if (instance.SortedSeaters != null)
            {
                // The explicit enumerator with Dispose in finally is the same thing foreach
                // expands to. If the list is changed while it is being written, MoveNext throws
                // InvalidOperationException.
                List<int>.Enumerator enumerator = instance.SortedSeaters.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        int current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(current, dest);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        private static global::Acme.Protoes.SC_Lobby_SortSeatersBeforeFight Read(global::Acme.Protoes.SC_Lobby_SortSeatersBeforeFight instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (instance == null)
                    {
                        instance = new global::Acme.Protoes.SC_Lobby_SortSeatersBeforeFight();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Values are added to the list taken from SortedSeaters, or to a new list when
                    // that property is null.
                    List<int> list = instance.SortedSeaters ?? new List<int>();
                    // Both encodings of a repeated int32 are accepted. Plain varint entries, as
                    // Write produces, take the first branch. A length-delimited field 1 is the
                    // packed form: the list [2, 0] packed is 0A 02 02 00, where 0A is field 1 with
                    // wire type 2 and 02 is the byte count.
                    if (source.WireType != WireType.String)
                    {
                        int fieldNumber = source.FieldNumber;
                        // For unpacked input, adjacent field 1 varints are drained in one pass
                        // through TryReadFieldHeader, the same way the desk lists are read.
                        do
                        {
                            list.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // HasSubValue keeps returning true while bytes remain inside the packed
                        // block, and each ReadInt32 consumes exactly one varint. A zero-length
                        // block therefore adds nothing.
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            list.Add(source.ReadInt32());
                        }
                        // EndSubItem closes the packed block before the outer loop reads the next
                        // header.
                        ProtoReader.EndSubItem(token, source);
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new global::Acme.Protoes.SC_Lobby_SortSeatersBeforeFight();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Any field other than 1 is kept as extension data so that Write can replay it
                    // after the seat values.
                    source.AppendExtensionData(instance);
                }
            }
            // With no fields at all, an empty registered instance is returned, so a fight order
            // with zero seaters still yields an object.
            if (instance == null)
            {
                instance = new global::Acme.Protoes.SC_Lobby_SortSeatersBeforeFight();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        #endregion
    }
}
