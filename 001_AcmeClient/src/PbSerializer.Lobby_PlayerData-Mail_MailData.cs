/*
 * Converts four lobby message types to and from the protobuf wire format, and writes a fifth mail
 * type, using protobuf-net's ProtoWriter and ProtoReader inside a partial TypeModel whose other
 * parts hold the overloads for nested types such as Player_PlayerData, Character_ChaInfo and TC.
 * Each Write method first rejects subclasses. It then emits every field as a header followed by
 * its value, wraps nested messages in StartSubItem/EndSubItem pairs, and ends by replaying stored
 * extension data. Each Read method loops over field headers until the reader reports none are
 * left. It creates the target lazily on the first field, merges values into any instance passed
 * in, and keeps unknown fields as extension data so a later Write can emit them again. Whether a
 * field is written when it holds its default value differs from field to field.
 */
#pragma warning disable 1591, 0612, 3021, 8981
namespace Acme.Client
{
    public sealed partial class PbSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes fields 2 to 4 and 5 of a Lobby_PlayerData in ascending order. Null strings are
        /// skipped. Both Int32 fields are written even when zero, so a level of 0 still costs two
        /// bytes on the wire.
        /// </summary>
        private static void Write(global::Acme.Protoes.Lobby_PlayerData obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. A subclass instance goes to ThrowUnexpectedSubtype,
            // because this fixed field list would drop any members the subclass adds.
            if (obj.GetType() != typeof(global::Acme.Protoes.Lobby_PlayerData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Lobby_PlayerData), obj.GetType());
            {
                global::System.String tmp = obj.PlayerId;
                if(tmp != null)
                {
                    // The header byte is (2 << 3) | 2 = 0x12, meaning field 2 with the
                    // length-delimited wire type. WriteString then emits the UTF-8 byte count
                    // followed by the bytes, so an empty string becomes 0x12 0x00.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            {
                global::System.String tmp = obj.PlayerName;
                if(tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            {
                // Written with no default check. For a PlayerLv of 5 the output is 0x20, which is
                // (4 << 3) | 0 for field 4 as a varint, followed by 0x05.
                global::System.Int32 tmp = obj.PlayerLv;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                // Under the protobuf varint rules, a negative Int32 is sign-extended and takes ten
                // bytes.
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
            {
                global::System.Int32 tmp = obj.ArenaLv;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
            // Re-emits any unknown fields that Read stored on this object, after the known ones.
            // This lets fields this code does not know survive a read-then-write round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads into obj, or into a new instance when obj is null. Fields absent from the stream
        /// keep whatever value obj already held, so passing an existing object merges into it
        /// rather than replacing it.
        /// </summary>
        private static global::Acme.Protoes.Lobby_PlayerData Read(global::Acme.Protoes.Lobby_PlayerData obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 once the message or the current sub-item is exhausted,
            // which ends the loop. Fields may arrive in any order, and a field number seen twice
            // simply overwrites the earlier value.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 2:
                        // The instance is created on the first field seen and registered with the
                        // reader through NoteObject. Every case repeats this check because any
                        // field may come first.
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_PlayerData(), source);
                        {
                            global::System.String tmp = source.ReadString();
                            // A null result never replaces the existing PlayerId. An empty string,
                            // however, is stored.
                            if(tmp != null)
                            {
                                obj.PlayerId = tmp;
                            }
                        }
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_PlayerData(), source);
                        {
                            global::System.String tmp = source.ReadString();
                            if(tmp != null)
                            {
                                obj.PlayerName = tmp;
                            }
                        }
                        break;
                    case 4:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_PlayerData(), source);
                        {
                            // The value is stored even when it is 0, because the writer sends
                            // these levels unconditionally.
                            global::System.Int32 tmp = source.ReadInt32();
                            obj.PlayerLv = tmp;
                        }
                        break;
                    case 5:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_PlayerData(), source);
                        {
                            global::System.Int32 tmp = source.ReadInt32();
                            obj.ArenaLv = tmp;
                        }
                        break;
                    default:
                        // Unrecognized field numbers, field 1 included, are kept as extension data
                        // on obj so that Write can emit them again later.
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_PlayerData(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            // A message with no fields still yields a new, non-null instance when the caller
            // passed null.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_PlayerData(), source);
            return obj;
        }


        /// <summary>
        /// Same pattern as Lobby_PlayerData but numbered from 1: PlayerId is 1, NickName 2, HeadId
        /// 3 and Level 4. Null strings are skipped, and both Int32 values are always written.
        /// </summary>
        private static void Write(global::Acme.Protoes.Lobby_PlayerToInvite obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.Lobby_PlayerToInvite)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Lobby_PlayerToInvite), obj.GetType());
            {
                global::System.String tmp = obj.PlayerId;
                if(tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            {
                global::System.String tmp = obj.NickName;
                if(tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            {
                // A HeadId of 0 is sent explicitly as 0x18 0x00, because (3 << 3) | 0 is 0x18.
                global::System.Int32 tmp = obj.HeadId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
            {
                global::System.Int32 tmp = obj.Level;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Mirrors the Write above field for field. Absent fields keep their prior values, and
        /// unknown numbers go to extension data.
        /// </summary>
        private static global::Acme.Protoes.Lobby_PlayerToInvite Read(global::Acme.Protoes.Lobby_PlayerToInvite obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // The loop stops when ReadFieldHeader returns 0, at the end of this message's bytes.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_PlayerToInvite(), source);
                        {
                            global::System.String tmp = source.ReadString();
                            // A null string leaves PlayerId unchanged.
                            if(tmp != null)
                            {
                                obj.PlayerId = tmp;
                            }
                        }
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_PlayerToInvite(), source);
                        {
                            global::System.String tmp = source.ReadString();
                            if(tmp != null)
                            {
                                obj.NickName = tmp;
                            }
                        }
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_PlayerToInvite(), source);
                        {
                            // Stored even when 0, which matches the unconditional write of HeadId.
                            global::System.Int32 tmp = source.ReadInt32();
                            obj.HeadId = tmp;
                        }
                        break;
                    case 4:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_PlayerToInvite(), source);
                        {
                            global::System.Int32 tmp = source.ReadInt32();
                            obj.Level = tmp;
                        }
                        break;
                    default:
                        // Any field number other than 1 to 4 is preserved as extension data
                        // instead of being discarded.
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_PlayerToInvite(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            // Guarantees a non-null result even for an empty message.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_PlayerToInvite(), source);
            return obj;
        }


        /// <summary>
        /// Pattern is always written. DeskName and Pwd are skipped when null or empty, so unlike
        /// the other string fields in this file, an empty value produces no bytes.
        /// </summary>
        private static void Write(global::Acme.Protoes.Lobby_SearchDesksOption obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.Lobby_SearchDesksOption)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Lobby_SearchDesksOption), obj.GetType());
            {
                global::Acme.Protoes.Lobby_LobbyPattern tmp = obj.Pattern;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // Each listed member is written as its own integer value, so Arena goes out as
                // 0x08 0x04. Any other value, including 0, which no case covers, is passed to
                // ThrowEnumException after the field header has already been written.
                switch(tmp)
                {
                    case global::Acme.Protoes.Lobby_LobbyPattern.SoloStory:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Acme.Protoes.Lobby_LobbyPattern.SoloStory /* 1 */, dest);
                        break;
                    case global::Acme.Protoes.Lobby_LobbyPattern.Freedom:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Acme.Protoes.Lobby_LobbyPattern.Freedom /* 2 */, dest);
                        break;
                    case global::Acme.Protoes.Lobby_LobbyPattern.Group:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Acme.Protoes.Lobby_LobbyPattern.Group /* 3 */, dest);
                        break;
                    case global::Acme.Protoes.Lobby_LobbyPattern.Arena:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Acme.Protoes.Lobby_LobbyPattern.Arena /* 4 */, dest);
                        break;
                    case global::Acme.Protoes.Lobby_LobbyPattern.JiDou:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Acme.Protoes.Lobby_LobbyPattern.JiDou /* 5 */, dest);
                        break;
                    case global::Acme.Protoes.Lobby_LobbyPattern.MoWang:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Acme.Protoes.Lobby_LobbyPattern.MoWang /* 6 */, dest);
                        break;
                    case global::Acme.Protoes.Lobby_LobbyPattern.XiuXian:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Acme.Protoes.Lobby_LobbyPattern.XiuXian /* 7 */, dest);
                        break;
                    case global::Acme.Protoes.Lobby_LobbyPattern.TianJiTa:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Acme.Protoes.Lobby_LobbyPattern.TianJiTa /* 8 */, dest);
                        break;
                    case global::Acme.Protoes.Lobby_LobbyPattern.NianShou:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Acme.Protoes.Lobby_LobbyPattern.NianShou /* 9 */, dest);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp);
                        break;
                }
            }
            {
                global::System.String tmp = obj.DeskName;
                // The extra empty-string test means a reader receiving this message sees no field
                // 2 at all when DeskName is "".
                if(tmp != null && tmp != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            {
                global::System.String tmp = obj.Pwd;
                // Same empty-string rule as DeskName, applied to field 3.
                if(tmp != null && tmp != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads a Lobby_SearchDesksOption. Pattern is translated from its wire integer through an
        /// explicit table rather than by casting.
        /// </summary>
        private static global::Acme.Protoes.Lobby_SearchDesksOption Read(global::Acme.Protoes.Lobby_SearchDesksOption obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_SearchDesksOption(), source);
                        {
                            global::Acme.Protoes.Lobby_LobbyPattern tmp = default(global::Acme.Protoes.Lobby_LobbyPattern);
                            int value = source.ReadInt32();
                            // Only the wire values 1 through 9 map to members. Any other number, 0
                            // included, is handed to ThrowEnumException along with the enum type
                            // and the raw value.
                            switch(value)
                            {
                                case 1:
                                    tmp = global::Acme.Protoes.Lobby_LobbyPattern.SoloStory;
                                    break;
                                case 2:
                                    tmp = global::Acme.Protoes.Lobby_LobbyPattern.Freedom;
                                    break;
                                case 3:
                                    tmp = global::Acme.Protoes.Lobby_LobbyPattern.Group;
                                    break;
                                case 4:
                                    tmp = global::Acme.Protoes.Lobby_LobbyPattern.Arena;
                                    break;
                                case 5:
                                    tmp = global::Acme.Protoes.Lobby_LobbyPattern.JiDou;
                                    break;
                                case 6:
                                    tmp = global::Acme.Protoes.Lobby_LobbyPattern.MoWang;
                                    break;
                                case 7:
                                    tmp = global::Acme.Protoes.Lobby_LobbyPattern.XiuXian;
                                    break;
                                case 8:
                                    tmp = global::Acme.Protoes.Lobby_LobbyPattern.TianJiTa;
                                    break;
                                case 9:
                                    tmp = global::Acme.Protoes.Lobby_LobbyPattern.NianShou;
                                    break;
                                default:
                                    source.ThrowEnumException(typeof(global::Acme.Protoes.Lobby_LobbyPattern), value);
                                    break;
                            }
                            // Assigned after the switch, so Pattern is only touched when field 1
                            // is actually present in the stream.
                            obj.Pattern = tmp;
                        }
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_SearchDesksOption(), source);
                        {
                            global::System.String tmp = source.ReadString();
                            // Unlike Write, the reader stores an empty string if one arrives from
                            // another sender.
                            if(tmp != null)
                            {
                                obj.DeskName = tmp;
                            }
                        }
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_SearchDesksOption(), source);
                        {
                            global::System.String tmp = source.ReadString();
                            if(tmp != null)
                            {
                                obj.Pwd = tmp;
                            }
                        }
                        break;
                    default:
                        // Unknown field numbers go to extension data, so they survive being
                        // written out again.
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_SearchDesksOption(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            // An empty message still produces an instance.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_SearchDesksOption(), source);
            return obj;
        }


        /// <summary>
        /// Fields 1, 2, 3 and 7 to 12 are written, with the nested Player_PlayerData as field 3 and
        /// Character_ChaInfo as field 8. The two booleans are always written, while SeaterType,
        /// NetStatus and AccPointCnt are written only when nonzero.
        /// </summary>
        private static void Write(global::Acme.Protoes.Lobby_SeaterInfo obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.Lobby_SeaterInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Lobby_SeaterInfo), obj.GetType());
            {
                global::System.Int32 tmp = obj.SeatId;
                // SeatId is written even when 0, as 0x08 0x00.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
            {
                global::System.String tmp = obj.PlayerId;
                if(tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            {
                global::Acme.Protoes.Player_PlayerData tmp = obj.PlayerData;
                if(tmp != null)
                {
                    // A nested message goes out as a length-delimited field. StartSubItem opens a
                    // region, the overload for the nested type fills it, and EndSubItem with the
                    // same token closes it and settles its length. These three calls must stay
                    // paired and in this order.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                    Write(tmp, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            {
                // IsDeskOwner is written even when false, as 0x38 0x00, because 7 << 3 is 0x38.
                global::System.Boolean tmp = obj.IsDeskOwner;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest);
            }
            {
                global::Acme.Protoes.Character_ChaInfo tmp = obj.ChaInfo;
                if(tmp != null)
                {
                    // Field 8 uses the same sub-item framing as field 3, with the
                    // Character_ChaInfo overload writing the contents.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                    Write(tmp, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            {
                // IsRobot is always written under header 0x48, which is (9 << 3) | 0.
                global::System.Boolean tmp = obj.IsRobot;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest);
            }
            {
                global::System.Int32 tmp = obj.SeaterType;
                // Zero is skipped, so a SeaterType of 0 adds no bytes. On read the field then
                // keeps its prior value, which is 0 on a fresh instance.
                if(tmp != default(global::System.Int32))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                global::System.Int32 tmp = obj.NetStatus;
                if(tmp != default(global::System.Int32))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            {
                global::System.Int32 tmp = obj.AccPointCnt;
                // Nonzero values only. An AccPointCnt of 3 is written as 0x60 0x03, because 12 <<
                // 3 is 0x60.
                if(tmp != default(global::System.Int32))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads a Lobby_SeaterInfo. Nested messages are merged into the objects already held by
        /// obj rather than replaced outright.
        /// </summary>
        private static global::Acme.Protoes.Lobby_SeaterInfo Read(global::Acme.Protoes.Lobby_SeaterInfo obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_SeaterInfo(), source);
                        {
                            global::System.Int32 tmp = source.ReadInt32();
                            obj.SeatId = tmp;
                        }
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_SeaterInfo(), source);
                        {
                            global::System.String tmp = source.ReadString();
                            if(tmp != null)
                            {
                                obj.PlayerId = tmp;
                            }
                        }
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_SeaterInfo(), source);
                        {
                            // The existing nested object is passed into its Read overload so
                            // incoming fields merge into it. StartSubItem limits that inner read
                            // to the nested length, so the inner loop ends at the sub-item's
                            // boundary rather than at the end of the whole stream.
                            global::Acme.Protoes.Player_PlayerData tmp = obj.PlayerData;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::Acme.Protoes.Player_PlayerData val = Read(tmp, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            // The nested Read returns an instance even for an empty sub-message
                            // when given null. This check only keeps a null result from clearing
                            // PlayerData.
                            if(val != null)
                            {
                                obj.PlayerData = val;
                            }
                        }
                        break;
                    case 7:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_SeaterInfo(), source);
                        {
                            global::System.Boolean tmp = source.ReadBoolean();
                            obj.IsDeskOwner = tmp;
                        }
                        break;
                    case 8:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_SeaterInfo(), source);
                        {
                            // Same merge-into-existing handling as field 3, applied to ChaInfo.
                            global::Acme.Protoes.Character_ChaInfo tmp = obj.ChaInfo;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::Acme.Protoes.Character_ChaInfo val = Read(tmp, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            if(val != null)
                            {
                                obj.ChaInfo = val;
                            }
                        }
                        break;
                    case 9:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_SeaterInfo(), source);
                        {
                            global::System.Boolean tmp = source.ReadBoolean();
                            obj.IsRobot = tmp;
                        }
                        break;
                    case 10:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_SeaterInfo(), source);
                        {
                            // A 0 that does arrive on the wire is still stored, even though this
                            // code's writer never sends it.
                            global::System.Int32 tmp = source.ReadInt32();
                            obj.SeaterType = tmp;
                        }
                        break;
                    case 11:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_SeaterInfo(), source);
                        {
                            global::System.Int32 tmp = source.ReadInt32();
                            obj.NetStatus = tmp;
                        }
                        break;
                    case 12:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_SeaterInfo(), source);
                        {
                            global::System.Int32 tmp = source.ReadInt32();
                            obj.AccPointCnt = tmp;
                        }
                        break;
                    default:
                        // Unrecognized field numbers, such as 4 to 6, are stored as extension
                        // data.
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_SeaterInfo(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            // Returns a new instance for an empty message.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Lobby_SeaterInfo(), source);
            return obj;
        }


        /// <summary>
        /// Writes a Mail_MailData. Most scalar and enum fields are always written and null strings
        /// are skipped. TCList becomes repeated entries of field 13, and IsPickedup is written only
        /// when true.
        /// </summary>
        private static void Write(global::Acme.Protoes.Mail_MailData obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.Mail_MailData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Mail_MailData), obj.GetType());
            {
                global::System.String tmp = obj.MailId;
                if(tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            {
                global::System.String tmp = obj.SenderId;
                if(tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            {
                global::System.String tmp = obj.SenderName;
                if(tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            {
                global::System.Int32 tmp = obj.SenderHeadId;
                // SenderHeadId has no default check, so 0 is written as 0x20 0x00.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
            {
                // Written as a 64-bit varint. For example, 1000 becomes 0x28 0xE8 0x07: the low
                // seven bits 0x68 with the continuation bit set, then 1000 >> 7 = 7.
                global::System.Int64 tmp = obj.RcvTimestamp;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
            }
            {
                global::Acme.Protoes.Mail_MailType tmp = obj.MailType;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                // Each listed member is written as its own integer. Values of 16384 or more take
                // at least three varint bytes. Any value not listed, including 0, goes to
                // ThrowEnumException after the header has been written.
                switch(tmp)
                {
                    case global::Acme.Protoes.Mail_MailType.MailType_GM:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Acme.Protoes.Mail_MailType.MailType_GM /* 65537 */, dest);
                        break;
                    case global::Acme.Protoes.Mail_MailType.MailType_Sys:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Acme.Protoes.Mail_MailType.MailType_Sys /* 131071 */, dest);
                        break;
                    case global::Acme.Protoes.Mail_MailType.MailType_Friend:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Acme.Protoes.Mail_MailType.MailType_Friend /* 196607 */, dest);
                        break;
                    case global::Acme.Protoes.Mail_MailType.MailType_All:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Acme.Protoes.Mail_MailType.MailType_All /* 268435455 */, dest);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp);
                        break;
                }
            }
            {
                global::System.String tmp = obj.Title;
                if(tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            {
                global::Acme.Protoes.Mail_MailStatus tmp = obj.MailStatus;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                // Only the three listed members, 1 to 3, can be written. A MailStatus of 0 or any
                // other unlisted value goes to ThrowEnumException.
                switch(tmp)
                {
                    case global::Acme.Protoes.Mail_MailStatus.Status_UnRead:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Acme.Protoes.Mail_MailStatus.Status_UnRead /* 1 */, dest);
                        break;
                    case global::Acme.Protoes.Mail_MailStatus.Status_Readed:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Acme.Protoes.Mail_MailStatus.Status_Readed /* 2 */, dest);
                        break;
                    case global::Acme.Protoes.Mail_MailStatus.Status_Lucked:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Acme.Protoes.Mail_MailStatus.Status_Lucked /* 3 */, dest);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp);
                        break;
                }
            }
            {
                global::System.String tmp = obj.Content;
                if(tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            {
                // MailTemplateId is always written, so 0 appears on the wire as 0x50 0x00.
                global::System.Int32 tmp = obj.MailTemplateId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
            {
                // TitleArgs and ContentArgs follow the null-only skip rule, so an empty string is
                // still sent.
                global::System.String tmp = obj.TitleArgs;
                if(tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            {
                global::System.String tmp = obj.ContentArgs;
                if(tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            {
                // A repeated field: every element gets its own field-13 header (0x6A) and its own
                // length-prefixed sub-item, so a three-item list produces three separate entries.
                // A null or empty list writes nothing.
                global::System.Collections.Generic.List<global::Acme.Protoes.TC> tmp = obj.TCList;
                if(tmp != null)
                {
                    foreach(var subItem in tmp)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
                        // Each element has its own StartSubItem/EndSubItem pair around the TC
                        // overload, in the list's order.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        Write(subItem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            {
                global::System.Boolean tmp = obj.IsPickedup;
                // Only true is written, as 0x70 0x01. A false value adds no bytes.
                if(tmp != default(global::System.Boolean))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest);
                }
            }
            // Extension data from a prior read is appended last, after all known fields including
            // the list entries.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}

#pragma warning restore 1591, 0612, 3021, 8981
