/*
 * Converts lobby message objects to and from the protobuf wire format through static Read and
 * Write overload pairs on this TypeModel, one pair per message type. Each Read loops over field
 * headers from a ProtoReader, creates its target lazily (registering it with NoteObject), assigns
 * known fields by number and stores any other field as extension data. Each Write rejects
 * subclasses, emits every field with its number and wire type, wraps nested messages in
 * StartSubItem/EndSubItem token pairs, and appends stored extension data last. Nested types are
 * handled by calling the matching Read or Write overload, so the overloads call one another by
 * argument type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;

namespace Acme.Client
{
    public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Merges fields from source into x, or into a new instance when x is null, and never
        /// returns null. Passing an existing object (as Read(Lobby_DeskData) does for field 1)
        /// means later values overwrite only the properties they carry.
        /// </summary>
        private static Acme.Protoes.Lobby_DeskBaseData Read(Acme.Protoes.Lobby_DeskBaseData x, ProtoBuf.ProtoReader source)
        {
            // Holds the decoded pattern between the inner switch and the assignment. It is
            // declared once outside the loop, and the default branch throws, so only a mapped
            // member ever reaches x.Pattern.
            Acme.Protoes.Lobby_LobbyPattern tmp = default(Acme.Protoes.Lobby_LobbyPattern);
            int num;
            // ReadFieldHeader yields the next field number, or 0 when the message (or the current
            // sub-item's length limit) ends, which stops the loop.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // Every case repeats this lazy-create block so the instance exists before
                        // its first property assignment, whichever field number happens to arrive
                        // first.
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_DeskBaseData newObj = new Acme.Protoes.Lobby_DeskBaseData();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        // DeskId is read as an unsigned 64-bit varint, so it must have been
                        // written with the matching unsigned encoding.
                        x.DeskId = source.ReadUInt64();
                        continue;
                    case 2:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_DeskBaseData newObj = new Acme.Protoes.Lobby_DeskBaseData();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        // The raw integer is mapped case by case rather than cast. For example, 5
                        // becomes JiDou and 9 becomes NianShou, while 0 or 10 reach the default
                        // branch.
                        int enumValue = source.ReadInt32();
                        switch (enumValue)
                        {
                            case 1:
                                tmp = Acme.Protoes.Lobby_LobbyPattern.SoloStory;
                                break;
                            case 2:
                                tmp = Acme.Protoes.Lobby_LobbyPattern.Freedom;
                                break;
                            case 3:
                                tmp = Acme.Protoes.Lobby_LobbyPattern.Group;
                                break;
                            case 4:
                                tmp = Acme.Protoes.Lobby_LobbyPattern.Arena;
                                break;
                            case 5:
                                tmp = Acme.Protoes.Lobby_LobbyPattern.JiDou;
                                break;
                            case 6:
                                tmp = Acme.Protoes.Lobby_LobbyPattern.MoWang;
                                break;
                            case 7:
                                tmp = Acme.Protoes.Lobby_LobbyPattern.XiuXian;
                                break;
                            case 8:
                                tmp = Acme.Protoes.Lobby_LobbyPattern.TianJiTa;
                                break;
                            case 9:
                                tmp = Acme.Protoes.Lobby_LobbyPattern.NianShou;
                                break;
                            default:
                                // ThrowEnumException raises an exception for an unmapped number,
                                // so the read stops here instead of storing an undefined enum
                                // value.
                                source.ThrowEnumException(typeof(Acme.Protoes.Lobby_LobbyPattern), enumValue);
                                break;
                        }
                        // If field 2 appears more than once, each occurrence overwrites the
                        // previous one and the last value wins.
                        x.Pattern = tmp;
                        continue;
                    case 3:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_DeskBaseData newObj = new Acme.Protoes.Lobby_DeskBaseData();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        x.MapId = source.ReadInt32();
                        continue;
                    case 4:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_DeskBaseData newObj = new Acme.Protoes.Lobby_DeskBaseData();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        {
                            // When ReadString returns null the assignment is skipped, so the
                            // property keeps whatever value x already had. The same pattern holds
                            // for every string field below.
                            string value = source.ReadString();
                            if (value != null)
                            {
                                x.DeskName = value;
                            }
                        }
                        continue;
                    case 5:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_DeskBaseData newObj = new Acme.Protoes.Lobby_DeskBaseData();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        x.CurSeaterNum = source.ReadInt32();
                        continue;
                    // There is no case for 6, so field 6 falls through to the extension-data path
                    // below. So do 16 to 21 and any number above 23.
                    case 7:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_DeskBaseData newObj = new Acme.Protoes.Lobby_DeskBaseData();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        {
                            string value = source.ReadString();
                            if (value != null)
                            {
                                x.DeskOwnerPlayerId = value;
                            }
                        }
                        continue;
                    case 8:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_DeskBaseData newObj = new Acme.Protoes.Lobby_DeskBaseData();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        // DeskOwnerHeadId is a plain 32-bit varint; the reader applies no range
                        // check to it.
                        x.DeskOwnerHeadId = source.ReadInt32();
                        continue;
                    case 9:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_DeskBaseData newObj = new Acme.Protoes.Lobby_DeskBaseData();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        {
                            string value = source.ReadString();
                            if (value != null)
                            {
                                x.DeskOwnerName = value;
                            }
                        }
                        continue;
                    case 10:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_DeskBaseData newObj = new Acme.Protoes.Lobby_DeskBaseData();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        x.MaxTurnCnt = source.ReadInt32();
                        continue;
                    case 11:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_DeskBaseData newObj = new Acme.Protoes.Lobby_DeskBaseData();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        // Booleans arrive as varints and ReadBoolean turns them into true or
                        // false.
                        x.AllowSameCha = source.ReadBoolean();
                        continue;
                    case 12:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_DeskBaseData newObj = new Acme.Protoes.Lobby_DeskBaseData();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        {
                            string value = source.ReadString();
                            if (value != null)
                            {
                                x.Memo = value;
                            }
                        }
                        continue;
                    case 13:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_DeskBaseData newObj = new Acme.Protoes.Lobby_DeskBaseData();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        {
                            string value = source.ReadString();
                            if (value != null)
                            {
                                x.Pwd = value;
                            }
                        }
                        continue;
                    case 14:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_DeskBaseData newObj = new Acme.Protoes.Lobby_DeskBaseData();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        // MaxSeaterNum and CurSeaterNum (field 5) are read independently, and
                        // nothing here checks one against the other.
                        x.MaxSeaterNum = source.ReadInt32();
                        continue;
                    case 15:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_DeskBaseData newObj = new Acme.Protoes.Lobby_DeskBaseData();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        x.IsFighting = source.ReadBoolean();
                        continue;
                    case 22:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_DeskBaseData newObj = new Acme.Protoes.Lobby_DeskBaseData();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        // Read as a signed 64-bit varint. The shown code does not define its unit
                        // or epoch.
                        x.JJDeskStartTime = source.ReadInt64();
                        continue;
                    case 23:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_DeskBaseData newObj = new Acme.Protoes.Lobby_DeskBaseData();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        x.IsFair = source.ReadBoolean();
                        continue;
                }
                // Control reaches here only for a field number with no case above. An instance is
                // created first so the unknown field has an object to be stored on.
                if (x == null)
                {
                    Acme.Protoes.Lobby_DeskBaseData newObj = new Acme.Protoes.Lobby_DeskBaseData();
                    ProtoReader.NoteObject(newObj, source);
                    x = newObj;
                }
                // The unknown field's raw bytes are kept on x, and ProtoWriter.AppendExtensionData
                // in a Write method can emit them again. This lets a round trip keep fields this
                // code does not model.
                source.AppendExtensionData(x);
            }
            // When the input is empty, the first ReadFieldHeader already returns 0, and a fresh
            // default instance is returned instead of null.
            if (x == null)
            {
                Acme.Protoes.Lobby_DeskBaseData newObj = new Acme.Protoes.Lobby_DeskBaseData();
                ProtoReader.NoteObject(newObj, source);
                x = newObj;
            }
            return x;
        }

        /// <summary>
        /// Writes fields 1 to 5 in ascending order: the base data as a nested message, two repeated
        /// seater lists as nested messages, and two int lists unpacked. Each null property is
        /// skipped entirely.
        /// </summary>
        private static void Write(Acme.Protoes.Lobby_DeskData obj, ProtoWriter dest)
        {
            // The check is for the exact type, so a subclass instance is rejected, since this
            // writer knows only the fields declared for Lobby_DeskData.
            if (obj.GetType() != typeof(Acme.Protoes.Lobby_DeskData)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Lobby_DeskData), obj.GetType());
            Acme.Protoes.Lobby_DeskBaseData prop_tmp = obj.DeskBaseData;
            // A null DeskBaseData omits field 1, and the reader then leaves that property as it
            // finds it.
            if (prop_tmp != null)
            {
                // A nested message uses a String (length-delimited) header. StartSubItem and
                // EndSubItem wrap the inner Write so the length can be recorded, and each token
                // must be ended in the same nested order it was started.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token_1 = ProtoWriter.StartSubItem(prop_tmp, dest);
                // This resolves to the Write overload for Lobby_DeskBaseData, which produces the
                // fields that Read(Lobby_DeskBaseData) above consumes.
                Write(prop_tmp, dest);
                ProtoWriter.EndSubItem(token_1, dest);
            }
            List<Acme.Protoes.Lobby_SeaterInfo> prop_tmp_1 = obj.SeaterList;
            if (prop_tmp_1 != null)
            {
                List<Acme.Protoes.Lobby_SeaterInfo> tmp_1 = prop_tmp_1;
                // Each element gets its own field-2 header and its own sub-item. Three seaters
                // therefore produce three separate field-2 entries, and an empty list writes
                // nothing, exactly like null.
                foreach (Acme.Protoes.Lobby_SeaterInfo item in tmp_1)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken token_2 = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token_2, dest);
                }
            }
            List<Acme.Protoes.Lobby_SeaterInfo> prop_tmp_2 = obj.SeaterList4Watch;
            if (prop_tmp_2 != null)
            {
                List<Acme.Protoes.Lobby_SeaterInfo> tmp_2 = prop_tmp_2;
                foreach (Acme.Protoes.Lobby_SeaterInfo item in tmp_2)
                {
                    // The watch list uses the same layout as SeaterList but under field 3, so the
                    // reader tells the two lists apart only by field number.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    SubItemToken token_3 = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token_3, dest);
                }
            }
            List<int> prop_tmp_3 = obj.ForbidChaIdList;
            if (prop_tmp_3 != null)
            {
                List<int> tmp_3 = prop_tmp_3;
                // The ints are written unpacked, each with its own field-4 Variant header.
                // Read(Lobby_DeskData) accepts this form as well as the packed form.
                foreach (int item in tmp_3)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item, dest);
                }
            }
            List<int> prop_tmp_4 = obj.AllChaIdList;
            if (prop_tmp_4 != null)
            {
                List<int> tmp_4 = prop_tmp_4;
                foreach (int item in tmp_4)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item, dest);
                }
            }
            // Extension data kept from an earlier read is appended after all known fields.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Mirrors Write(Lobby_DeskData). Nested messages and list elements are read through the
        /// matching Read overloads inside sub-item tokens, and unknown field numbers go to
        /// extension data.
        /// </summary>
        private static Acme.Protoes.Lobby_DeskData Read(Acme.Protoes.Lobby_DeskData x, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_DeskData newObj = new Acme.Protoes.Lobby_DeskData();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        {
                            // The current DeskBaseData is passed in rather than null, so a
                            // repeated field 1 merges into the same instance instead of replacing
                            // it.
                            Acme.Protoes.Lobby_DeskBaseData prop_tmp = x.DeskBaseData;
                            // StartSubItem reads the length prefix and bounds the reader, so the
                            // inner Read's ReadFieldHeader returns 0 at the end of the nested
                            // message. EndSubItem then returns control to the outer message.
                            SubItemToken token_1 = ProtoReader.StartSubItem(source);
                            Acme.Protoes.Lobby_DeskBaseData newObj = Read(prop_tmp, source);
                            ProtoReader.EndSubItem(token_1, source);
                            if (newObj != null)
                            {
                                x.DeskBaseData = newObj;
                            }
                        }
                        continue;
                    case 2:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_DeskData newObj = new Acme.Protoes.Lobby_DeskData();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        {
                            // Items are appended to tmp_1, which starts as the current SeaterList
                            // or a new list when that property is null.
                            List<Acme.Protoes.Lobby_SeaterInfo> tmp_1 = x.SeaterList;
                            if (tmp_1 == null)
                            {
                                tmp_1 = new List<Acme.Protoes.Lobby_SeaterInfo>();
                            }
                            // The field number is remembered so the do/while loop below can
                            // consume consecutive repeats of the same field in one pass.
                            int num2 = source.FieldNumber;
                            // TryReadFieldHeader consumes the next header only when it carries
                            // num2. With headers 2, 2, 3, two seaters are read here and the outer
                            // loop then receives 3. A later non-adjacent 2 re-enters this case
                            // through the outer loop.
                            do
                            {
                                List<Acme.Protoes.Lobby_SeaterInfo> prop_tmp_1 = tmp_1;
                                SubItemToken token_2 = ProtoReader.StartSubItem(source);
                                // A null target is passed, so each element is read into a fresh
                                // instance rather than merged into an earlier one.
                                Acme.Protoes.Lobby_SeaterInfo newObj = Read((Acme.Protoes.Lobby_SeaterInfo)null, source);
                                ProtoReader.EndSubItem(token_2, source);
                                prop_tmp_1.Add(newObj);
                            }
                            while (source.TryReadFieldHeader(num2));
                        }
                        continue;
                    case 3:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_DeskData newObj = new Acme.Protoes.Lobby_DeskData();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        {
                            // The watch list is read exactly like case 2, including the
                            // adjacent-repeat loop, but it starts from SeaterList4Watch.
                            List<Acme.Protoes.Lobby_SeaterInfo> tmp_2 = x.SeaterList4Watch;
                            if (tmp_2 == null)
                            {
                                tmp_2 = new List<Acme.Protoes.Lobby_SeaterInfo>();
                            }
                            int num2 = source.FieldNumber;
                            do
                            {
                                List<Acme.Protoes.Lobby_SeaterInfo> prop_tmp_2 = tmp_2;
                                SubItemToken token_3 = ProtoReader.StartSubItem(source);
                                Acme.Protoes.Lobby_SeaterInfo newObj = Read((Acme.Protoes.Lobby_SeaterInfo)null, source);
                                ProtoReader.EndSubItem(token_3, source);
                                prop_tmp_2.Add(newObj);
                            }
                            while (source.TryReadFieldHeader(num2));
                        }
                        continue;
                    case 4:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_DeskData newObj = new Acme.Protoes.Lobby_DeskData();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        {
                            List<int> tmp_3 = x.ForbidChaIdList;
                            if (tmp_3 == null)
                            {
                                tmp_3 = new List<int>();
                            }
                            // Two encodings are accepted. A non-String wire type means each int
                            // carries its own header (unpacked). A String wire type means one
                            // length-prefixed block of varints (packed).
                            if (source.WireType != WireType.String)
                            {
                                int num2 = source.FieldNumber;
                                do
                                {
                                    // In the unpacked form, a run of field-4 headers such as 4, 4,
                                    // 4 adds three values, and the loop ends at the first header
                                    // with a different number.
                                    tmp_3.Add(source.ReadInt32());
                                }
                                while (source.TryReadFieldHeader(num2));
                            }
                            else
                            {
                                // In the packed form, a block holding the varints 3, 7 and 12 adds
                                // three values. HasSubValue turns false at the block's end, and
                                // EndSubItem then leaves the block.
                                SubItemToken token_4 = ProtoReader.StartSubItem(source);
                                while (ProtoReader.HasSubValue(WireType.Variant, source))
                                {
                                    tmp_3.Add(source.ReadInt32());
                                }
                                ProtoReader.EndSubItem(token_4, source);
                            }
                        }
                        continue;
                    case 5:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_DeskData newObj = new Acme.Protoes.Lobby_DeskData();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        {
                            // AllChaIdList uses the same dual packed/unpacked handling as
                            // ForbidChaIdList, but under field 5.
                            List<int> tmp_4 = x.AllChaIdList;
                            if (tmp_4 == null)
                            {
                                tmp_4 = new List<int>();
                            }
                            if (source.WireType != WireType.String)
                            {
                                int num2 = source.FieldNumber;
                                do
                                {
                                    tmp_4.Add(source.ReadInt32());
                                }
                                while (source.TryReadFieldHeader(num2));
                            }
                            else
                            {
                                SubItemToken token_5 = ProtoReader.StartSubItem(source);
                                while (ProtoReader.HasSubValue(WireType.Variant, source))
                                {
                                    tmp_4.Add(source.ReadInt32());
                                }
                                ProtoReader.EndSubItem(token_5, source);
                            }
                        }
                        continue;
                }
                if (x == null)
                {
                    Acme.Protoes.Lobby_DeskData newObj = new Acme.Protoes.Lobby_DeskData();
                    ProtoReader.NoteObject(newObj, source);
                    x = newObj;
                }
                // As in the other Read methods, any field number outside 1 to 5 is kept as
                // extension data on x.
                source.AppendExtensionData(x);
            }
            if (x == null)
            {
                Acme.Protoes.Lobby_DeskData newObj = new Acme.Protoes.Lobby_DeskData();
                ProtoReader.NoteObject(newObj, source);
                x = newObj;
            }
            return x;
        }

        /// <summary>
        /// Writes field 1 (the lobby pattern) and field 4 (MaxCnt) always, and field 2 (DeskName)
        /// only when it is non-null. No field 3 is written.
        /// </summary>
        private static void Write(Acme.Protoes.Lobby_DeskSearchOption obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(Acme.Protoes.Lobby_DeskSearchOption)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Lobby_DeskSearchOption), obj.GetType());
            Acme.Protoes.Lobby_LobbyPattern tmp_1 = obj.LobbyPattern;
            // The header is written before the value switch, and the switch alone decides whether
            // the value is valid.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // Only the nine named members produce output. Each case writes that member's own
            // integer value, and Read(Lobby_DeskSearchOption) decodes the number back to its
            // member through the 1 to 9 mapping.
            switch (tmp_1)
            {
                case Acme.Protoes.Lobby_LobbyPattern.SoloStory:
                    ProtoWriter.WriteInt32((int)Acme.Protoes.Lobby_LobbyPattern.SoloStory, dest);
                    break;
                case Acme.Protoes.Lobby_LobbyPattern.Freedom:
                    ProtoWriter.WriteInt32((int)Acme.Protoes.Lobby_LobbyPattern.Freedom, dest);
                    break;
                case Acme.Protoes.Lobby_LobbyPattern.Group:
                    ProtoWriter.WriteInt32((int)Acme.Protoes.Lobby_LobbyPattern.Group, dest);
                    break;
                case Acme.Protoes.Lobby_LobbyPattern.Arena:
                    ProtoWriter.WriteInt32((int)Acme.Protoes.Lobby_LobbyPattern.Arena, dest);
                    break;
                case Acme.Protoes.Lobby_LobbyPattern.JiDou:
                    ProtoWriter.WriteInt32((int)Acme.Protoes.Lobby_LobbyPattern.JiDou, dest);
                    break;
                case Acme.Protoes.Lobby_LobbyPattern.MoWang:
                    ProtoWriter.WriteInt32((int)Acme.Protoes.Lobby_LobbyPattern.MoWang, dest);
                    break;
                case Acme.Protoes.Lobby_LobbyPattern.XiuXian:
                    ProtoWriter.WriteInt32((int)Acme.Protoes.Lobby_LobbyPattern.XiuXian, dest);
                    break;
                case Acme.Protoes.Lobby_LobbyPattern.TianJiTa:
                    ProtoWriter.WriteInt32((int)Acme.Protoes.Lobby_LobbyPattern.TianJiTa, dest);
                    break;
                case Acme.Protoes.Lobby_LobbyPattern.NianShou:
                    ProtoWriter.WriteInt32((int)Acme.Protoes.Lobby_LobbyPattern.NianShou, dest);
                    break;
                default:
                    // Any LobbyPattern value outside the nine listed cases (for example, an
                    // integer cast to the enum) is rejected with an exception.
                    ProtoWriter.ThrowEnumException(dest, tmp_1);
                    break;
            }
            string prop_tmp_2 = obj.DeskName;
            // A null DeskName leaves field 2 out, and an empty string is still written.
            if (prop_tmp_2 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(prop_tmp_2, dest);
            }
            // MaxCnt is written even when it is 0, unlike DeskName, so a reader always receives
            // field 4 from this writer.
            int prop_tmp_4 = obj.MaxCnt;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(prop_tmp_4, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes field 1 as a pattern, field 2 as a string and field 4 as an int. Field 3 or any
        /// other number goes to extension data, and an empty input yields a default instance.
        /// </summary>
        private static Acme.Protoes.Lobby_DeskSearchOption Read(Acme.Protoes.Lobby_DeskSearchOption x, ProtoBuf.ProtoReader source)
        {
            // This has the same role as tmp in Read(Lobby_DeskBaseData): it carries the mapped
            // enum member from the switch to the assignment.
            Acme.Protoes.Lobby_LobbyPattern tmp_1 = default(Acme.Protoes.Lobby_LobbyPattern);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_DeskSearchOption newObj = new Acme.Protoes.Lobby_DeskSearchOption();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        // For example, 3 maps to Group and 8 to TianJiTa. Any number outside 1 to
                        // 9 throws.
                        int enumValue = source.ReadInt32();
                        switch (enumValue)
                        {
                            case 1:
                                tmp_1 = Acme.Protoes.Lobby_LobbyPattern.SoloStory;
                                break;
                            case 2:
                                tmp_1 = Acme.Protoes.Lobby_LobbyPattern.Freedom;
                                break;
                            case 3:
                                tmp_1 = Acme.Protoes.Lobby_LobbyPattern.Group;
                                break;
                            case 4:
                                tmp_1 = Acme.Protoes.Lobby_LobbyPattern.Arena;
                                break;
                            case 5:
                                tmp_1 = Acme.Protoes.Lobby_LobbyPattern.JiDou;
                                break;
                            case 6:
                                tmp_1 = Acme.Protoes.Lobby_LobbyPattern.MoWang;
                                break;
                            case 7:
                                tmp_1 = Acme.Protoes.Lobby_LobbyPattern.XiuXian;
                                break;
                            case 8:
                                tmp_1 = Acme.Protoes.Lobby_LobbyPattern.TianJiTa;
                                break;
                            case 9:
                                tmp_1 = Acme.Protoes.Lobby_LobbyPattern.NianShou;
                                break;
                            default:
                                source.ThrowEnumException(typeof(Acme.Protoes.Lobby_LobbyPattern), enumValue);
                                break;
                        }
                        x.LobbyPattern = tmp_1;
                        continue;
                    case 2:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_DeskSearchOption newObj = new Acme.Protoes.Lobby_DeskSearchOption();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        {
                            string value = source.ReadString();
                            if (value != null)
                            {
                                x.DeskName = value;
                            }
                        }
                        continue;
                    case 4:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_DeskSearchOption newObj = new Acme.Protoes.Lobby_DeskSearchOption();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        // If field 4 repeats, the last MaxCnt read wins.
                        x.MaxCnt = source.ReadInt32();
                        continue;
                }
                if (x == null)
                {
                    Acme.Protoes.Lobby_DeskSearchOption newObj = new Acme.Protoes.Lobby_DeskSearchOption();
                    ProtoReader.NoteObject(newObj, source);
                    x = newObj;
                }
                source.AppendExtensionData(x);
            }
            if (x == null)
            {
                Acme.Protoes.Lobby_DeskSearchOption newObj = new Acme.Protoes.Lobby_DeskSearchOption();
                ProtoReader.NoteObject(newObj, source);
                x = newObj;
            }
            return x;
        }

        /// <summary>
        /// Writes fields 1, 2, 3, 6, 7 and 8 unconditionally, and field 4 once per award item. No
        /// field 5 is written, so that number stays unused in both directions.
        /// </summary>
        private static void Write(Acme.Protoes.Lobby_FightAwardDetail obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(Acme.Protoes.Lobby_FightAwardDetail)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Lobby_FightAwardDetail), obj.GetType());
            int prop_tmp_1 = obj.SeatId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(prop_tmp_1, dest);
            float prop_tmp_2 = obj.CoinAddiRate;
            // The Fixed32 wire type stores a float in exactly four bytes after the header,
            // whatever its value, and ReadSingle in the reader expects that layout.
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(prop_tmp_2, dest);
            float prop_tmp_3 = obj.ExpAddiRate;
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(prop_tmp_3, dest);
            List<Acme.Protoes.TC> prop_tmp_4 = obj.AwardItems;
            if (prop_tmp_4 != null)
            {
                List<Acme.Protoes.TC> tmp_4 = prop_tmp_4;
                // Each award item becomes its own length-delimited field-4 sub-item through the
                // Write overload for TC. A null or empty AwardItems writes nothing.
                foreach (Acme.Protoes.TC item in tmp_4)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    SubItemToken token_4 = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token_4, dest);
                }
            }
            // BreakOppTimes goes under field 6, skipping 5, so the field numbers written here are
            // not contiguous.
            int prop_tmp_5 = obj.BreakOppTimes;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(prop_tmp_5, dest);
            int prop_tmp_6 = obj.Score;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(prop_tmp_6, dest);
            float prop_tmp_7 = obj.AccPointAddiRate;
            ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(prop_tmp_7, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Mirrors Write(Lobby_FightAwardDetail). It reads floats as Fixed32, award items as nested
        /// messages, and sends field 5 or any other number to extension data.
        /// </summary>
        private static Acme.Protoes.Lobby_FightAwardDetail Read(Acme.Protoes.Lobby_FightAwardDetail x, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_FightAwardDetail newObj = new Acme.Protoes.Lobby_FightAwardDetail();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        x.SeatId = source.ReadInt32();
                        continue;
                    case 2:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_FightAwardDetail newObj = new Acme.Protoes.Lobby_FightAwardDetail();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        // This reads the four-byte float written by WriteSingle. A mismatched wire
                        // type surfaces as an error from the reader.
                        x.CoinAddiRate = source.ReadSingle();
                        continue;
                    case 3:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_FightAwardDetail newObj = new Acme.Protoes.Lobby_FightAwardDetail();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        x.ExpAddiRate = source.ReadSingle();
                        continue;
                    case 4:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_FightAwardDetail newObj = new Acme.Protoes.Lobby_FightAwardDetail();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        {
                            // Award items are appended to tmp_4, which starts as the current
                            // AwardItems or a new list when that is null.
                            List<Acme.Protoes.TC> tmp_4 = x.AwardItems;
                            if (tmp_4 == null)
                            {
                                tmp_4 = new List<Acme.Protoes.TC>();
                            }
                            // Adjacent field-4 entries are consumed by the do/while loop, and
                            // non-adjacent ones come back through the outer switch.
                            int num2 = source.FieldNumber;
                            do
                            {
                                List<Acme.Protoes.TC> prop_tmp_4 = tmp_4;
                                SubItemToken token_4 = ProtoReader.StartSubItem(source);
                                // Each item is read with a null target, so every TC element is a
                                // new object added in wire order.
                                Acme.Protoes.TC newObj = Read((Acme.Protoes.TC)null, source);
                                ProtoReader.EndSubItem(token_4, source);
                                prop_tmp_4.Add(newObj);
                            }
                            while (source.TryReadFieldHeader(num2));
                        }
                        continue;
                    case 6:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_FightAwardDetail newObj = new Acme.Protoes.Lobby_FightAwardDetail();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        x.BreakOppTimes = source.ReadInt32();
                        continue;
                    case 7:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_FightAwardDetail newObj = new Acme.Protoes.Lobby_FightAwardDetail();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        x.Score = source.ReadInt32();
                        continue;
                    case 8:
                        if (x == null)
                        {
                            Acme.Protoes.Lobby_FightAwardDetail newObj = new Acme.Protoes.Lobby_FightAwardDetail();
                            ProtoReader.NoteObject(newObj, source);
                            x = newObj;
                        }
                        // AccPointAddiRate uses the same four-byte float encoding as fields 2 and
                        // 3.
                        x.AccPointAddiRate = source.ReadSingle();
                        continue;
                }
                if (x == null)
                {
                    Acme.Protoes.Lobby_FightAwardDetail newObj = new Acme.Protoes.Lobby_FightAwardDetail();
                    ProtoReader.NoteObject(newObj, source);
                    x = newObj;
                }
                source.AppendExtensionData(x);
            }
            if (x == null)
            {
                Acme.Protoes.Lobby_FightAwardDetail newObj = new Acme.Protoes.Lobby_FightAwardDetail();
                ProtoReader.NoteObject(newObj, source);
                x = newObj;
            }
            return x;
        }

        /// <summary>
        /// Writes GroupId, SeatId, Cash and Total as fields 1 to 4 unconditionally, so zeros are
        /// written too. SeatStast is written as a nested field 5 only when it is non-null.
        /// </summary>
        private static void Write(Acme.Protoes.Lobby_FightChaResult obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(Acme.Protoes.Lobby_FightChaResult)) TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Lobby_FightChaResult), obj.GetType());
            int prop_tmp_1 = obj.GroupId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(prop_tmp_1, dest);
            int prop_tmp_2 = obj.SeatId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(prop_tmp_2, dest);
            int prop_tmp_3 = obj.Cash;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(prop_tmp_3, dest);
            int prop_tmp_4 = obj.Total;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(prop_tmp_4, dest);
            // A null SeatStast omits field 5, and a non-null one is written through the Write
            // overload for Lobby_FSeatStast inside its own sub-item.
            Acme.Protoes.Lobby_FSeatStast prop_tmp_5 = obj.SeatStast;
            if (prop_tmp_5 != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                SubItemToken token_5 = ProtoWriter.StartSubItem(prop_tmp_5, dest);
                Write(prop_tmp_5, dest);
                ProtoWriter.EndSubItem(token_5, dest);
            }
            // Extension data goes last here too, after field 5, keeping the ascending order of the
            // known fields.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
    }

}
