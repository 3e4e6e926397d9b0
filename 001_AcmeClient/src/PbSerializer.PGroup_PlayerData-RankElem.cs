/*
 * Converts protobuf wire data to and from four message shapes through protobuf-net's ProtoReader
 * and ProtoWriter, as one part of the PbSerializer type model. Each object Read loops over field
 * headers, matches known field numbers to properties, and copies any unknown field into the
 * object's extension data. The two object Write methods emit fields in ascending number order and
 * end by appending that stored extension data, so unrecognised fields survive a read-then-write
 * round trip. PlayerStatus is mapped to fixed wire integers by four separate switches, which must
 * stay in step. A nested Character_ChaInfo is framed with StartSubItem/EndSubItem around a call to
 * that type's own Read or Write overload.
 */
using System;
using Acme.Protoes;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Acme.Client
{
    public sealed partial class PbSerializer 
        : TypeModel
    {
        /// <summary>
        /// Fills obj from fields 2 to 6, or builds a new PGroup_PlayerData when obj is null;
        /// passing an existing object merges the incoming fields into it. The object is created
        /// only once a field header arrives, and the fallback after the loop covers an empty
        /// message, so the result is never null.
        /// </summary>
        static PGroup_PlayerData Read(PGroup_PlayerData obj, ProtoReader reader) {
            int fieldNumber;
            // ReadFieldHeader returns zero or less at the end of the message or sub-item, which
            // ends the loop.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                // The outer switch has only a default branch, so every field number reaches the
                // lazy creation step before it is dispatched.
                switch (fieldNumber) {
                    default:
                        // NoteObject registers the new instance with the reader before any field
                        // is stored into it.
                        if (obj == null) ProtoReader.NoteObject(obj = new PGroup_PlayerData(),reader);
                        switch (fieldNumber) {
                            case 2: 
                                {
                                    // The null check leaves any existing PlayerId in place if the
                                    // reader yields no string.
                                    String value = reader.ReadString(); if (value != null) obj.PlayerId =value;
                                }
                                continue;
                            case 3: 
                                {
                                    // Integer fields are assigned without a check, so a repeated
                                    // field number overwrites the earlier value: if field 3
                                    // arrives as 7 and then as 9, HeadId ends as 9.
                                    Int32 value = reader.ReadInt32(); obj.HeadId =value;
                                }
                                continue;
                            case 4: 
                                {
                                    String value = reader.ReadString(); if (value != null) obj.NickName =value;
                                }
                                continue;
                            case 5: 
                                {
                                    Int32 value = reader.ReadInt32(); obj.AccPointCnt =value;
                                }
                                continue;
                            case 6: 
                                {
                                    Int32 value = reader.ReadInt32(); obj.DefaultChaId =value;
                                }
                                continue;
                        }
                        // Any number other than 2 to 6 lands here; AppendExtensionData copies the
                        // current field into obj's extension store and moves past it, so the loop
                        // can go on to the next header.
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
            // A message with no fields at all still yields an empty object rather than null.
            if (obj == null) ProtoReader.NoteObject(obj = new PGroup_PlayerData(),reader);
            return obj;
        }
        /// <summary>
        /// Serialises a Player_PlayerData. Strings and the nested character are skipped when null,
        /// most numeric fields are written even when zero, and fields 51, 52 and 54 plus ExtData
        /// are written only when they hold a non-default value.
        /// </summary>
        static void Write(Player_PlayerData obj, ProtoWriter writer) {
            // Only the exact type is accepted; a subclass is rejected because this method writes
            // just the base layout and would silently drop the subclass's data.
            if (((Object)obj).GetType()!=typeof(Player_PlayerData)) TypeModel.ThrowUnexpectedSubtype(typeof(Player_PlayerData), ((Object)obj).GetType());
            {
                // A null PlayerId writes nothing, while an empty string is still written as a
                // zero-length field.
                String value = obj.PlayerId;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                };
            }
            {
                // Written unconditionally, so a HeadId of 0 still costs a header byte and a value
                // byte on the wire.
                Int32 value = obj.HeadId;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                String value = obj.NickName;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                };
            }
            {
                Int32 value = obj.PlayerLv;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                Int32 value = obj.ArenaLv;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                Boolean value = obj.IsLocked;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(value, writer);
            }
            // The header for field 9 is written before the value is mapped; an unmapped status
            // reaches ThrowEnumException after the header has already gone out.
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            switch (obj.PlayerStatus){
                // The wire numbers are not consecutive: Seated goes out as 21, and the reader's
                // matching switch turns 21 back into Seated.
                case PlayerStatus.Offline: ProtoWriter.WriteInt32(0, writer); break;
                case PlayerStatus.OutLobby: ProtoWriter.WriteInt32(10, writer); break;
                case PlayerStatus.InPGroup: ProtoWriter.WriteInt32(14, writer); break;
                case PlayerStatus.InJJLobby: ProtoWriter.WriteInt32(15, writer); break;
                case PlayerStatus.Seated: ProtoWriter.WriteInt32(21, writer); break;
                case PlayerStatus.Handup: ProtoWriter.WriteInt32(22, writer); break;
                case PlayerStatus.Watch: ProtoWriter.WriteInt32(23, writer); break;
                case PlayerStatus.Fighting: ProtoWriter.WriteInt32(30, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, obj.PlayerStatus); break;
            }
            {
                Int32 value = obj.EscapeCnt;
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                Int32 value = obj.FightCnt_Freedom;
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                Int32 value = obj.WinCnt_Freedom;
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                Int32 value = obj.FightCnt_Group;
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                Int32 value = obj.WinCnt_Group;
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                Int32 value = obj.FightCnt_JiDou;
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                Int32 value = obj.WinCnt_JiDou;
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                Int32 value = obj.FightCnt_XiuXian;
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                Int32 value = obj.WinCnt_XiuXian;
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                Int32 value = obj.DefaultChaId;
                ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                String value = obj.SigDesc;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(27, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                };
            }
            {
                // Int32 values go out as varints; a negative int is sign-extended to ten bytes by
                // the protobuf encoding.
                Int32 value = obj.TotalOnlineTimeLen;
                ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                // Int64 and UInt64 values below are also plain varints, so large or negative
                // values take more bytes.
                Int64 value = obj.LastValidateTime;
                ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
                ProtoWriter.WriteInt64(value, writer);
            }
            {
                Int64 value = obj.CreateTime;
                ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
                ProtoWriter.WriteInt64(value, writer);
            }
            {
                UInt64 value = obj.DeskId;
                ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(value, writer);
            }
            {
                // The nested character is length-delimited: StartSubItem reserves the frame, the
                // Character_ChaInfo overload of Write fills it, and EndSubItem closes it using the
                // token, so the token must pass unchanged to EndSubItem.
                Character_ChaInfo value = obj.DefaultChaInfo;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(32, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                };
            }
            {
                Int32 value = obj.ChengHaoTid;
                ProtoWriter.WriteFieldHeader(33, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                Int32 value = obj.AccPoint_Freedom;
                ProtoWriter.WriteFieldHeader(34, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                Int32 value = obj.AccPoint_Group;
                ProtoWriter.WriteFieldHeader(35, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                Int32 value = obj.AccPoint_JiDou;
                ProtoWriter.WriteFieldHeader(36, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                Int32 value = obj.BreakOppCnt;
                ProtoWriter.WriteFieldHeader(37, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                Int32 value = obj.VipLv;
                ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                // Fields 51, 52 and 54 are omitted when zero, so a reader merging into an existing
                // object keeps that object's old value instead of resetting it to zero.
                Int64 value = obj.ChengHaoEid;
                if (value != default(Int64))
                {
                    ProtoWriter.WriteFieldHeader(51, WireType.Variant, writer);
                    ProtoWriter.WriteInt64(value, writer);
                };
            }
            {
                Int32 value = obj.GMatchWinCnt;
                if (value != default(Int32))
                {
                    ProtoWriter.WriteFieldHeader(52, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(value, writer);
                };
            }
            {
                String value = obj.ExtData;
                // ExtData is omitted when null or empty, unlike the other strings, which are
                // omitted only when null.
                if (value != null && value != "")
                {
                    ProtoWriter.WriteFieldHeader(53, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                };
            }
            {
                Int32 value = obj.Gender;
                if (value != default(Int32))
                {
                    ProtoWriter.WriteFieldHeader(54, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(value, writer);
                };
            }
            // Extension data gathered by an earlier Read is written after the known fields,
            // carrying unrecognised numbers through unchanged.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Same lazy-create and merge pattern as the PGroup_PlayerData reader, covering fields 2 to
        /// 6, 8 to 18, 26 to 38 and 51 to 54; numbers such as 7 or 40 fall through to extension
        /// data.
        /// </summary>
        static Player_PlayerData Read(Player_PlayerData obj, ProtoReader reader) {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new Player_PlayerData(),reader);
                        switch (fieldNumber) {
                            case 2: 
                                {
                                    String value = reader.ReadString(); if (value != null) obj.PlayerId =value;
                                }
                                continue;
                            case 3: 
                                {
                                    Int32 value = reader.ReadInt32(); obj.HeadId =value;
                                }
                                continue;
                            case 4: 
                                {
                                    String value = reader.ReadString(); if (value != null) obj.NickName =value;
                                }
                                continue;
                            case 5: 
                                {
                                    Int32 value = reader.ReadInt32(); obj.PlayerLv =value;
                                }
                                continue;
                            case 6: 
                                {
                                    Int32 value = reader.ReadInt32(); obj.ArenaLv =value;
                                }
                                continue;
                            case 8: 
                                {
                                    Boolean value = reader.ReadBoolean(); obj.IsLocked =value;
                                }
                                continue;
                            case 9: 
                                {
                                    // The raw integer is checked against the same table that the
                                    // writer uses; a value outside it, for example 11, goes to
                                    // ThrowEnumException and PlayerStatus is not assigned.
                                    Int32 value = reader.ReadInt32();
                                    switch (value){
                                        case 0: obj.PlayerStatus = PlayerStatus.Offline; break;
                                        case 10: obj.PlayerStatus = PlayerStatus.OutLobby; break;
                                        case 14: obj.PlayerStatus = PlayerStatus.InPGroup; break;
                                        case 15: obj.PlayerStatus = PlayerStatus.InJJLobby; break;
                                        case 21: obj.PlayerStatus = PlayerStatus.Seated; break;
                                        case 22: obj.PlayerStatus = PlayerStatus.Handup; break;
                                        case 23: obj.PlayerStatus = PlayerStatus.Watch; break;
                                        case 30: obj.PlayerStatus = PlayerStatus.Fighting; break;
                                        default: reader.ThrowEnumException(typeof(PlayerStatus), value); break;
                                    } 
                                }
                                continue;
                            case 10: 
                                {
                                    Int32 value = reader.ReadInt32(); obj.EscapeCnt =value;
                                }
                                continue;
                            case 11: 
                                {
                                    Int32 value = reader.ReadInt32(); obj.FightCnt_Freedom =value;
                                }
                                continue;
                            case 12: 
                                {
                                    Int32 value = reader.ReadInt32(); obj.WinCnt_Freedom =value;
                                }
                                continue;
                            case 13: 
                                {
                                    Int32 value = reader.ReadInt32(); obj.FightCnt_Group =value;
                                }
                                continue;
                            case 14: 
                                {
                                    Int32 value = reader.ReadInt32(); obj.WinCnt_Group =value;
                                }
                                continue;
                            case 15: 
                                {
                                    Int32 value = reader.ReadInt32(); obj.FightCnt_JiDou =value;
                                }
                                continue;
                            case 16: 
                                {
                                    Int32 value = reader.ReadInt32(); obj.WinCnt_JiDou =value;
                                }
                                continue;
                            case 17: 
                                {
                                    Int32 value = reader.ReadInt32(); obj.FightCnt_XiuXian =value;
                                }
                                continue;
                            case 18: 
                                {
                                    Int32 value = reader.ReadInt32(); obj.WinCnt_XiuXian =value;
                                }
                                continue;
                            case 26: 
                                {
                                    Int32 value = reader.ReadInt32(); obj.DefaultChaId =value;
                                }
                                continue;
                            case 27: 
                                {
                                    String value = reader.ReadString(); if (value != null) obj.SigDesc =value;
                                }
                                continue;
                            case 28: 
                                {
                                    Int32 value = reader.ReadInt32(); obj.TotalOnlineTimeLen =value;
                                }
                                continue;
                            case 29: 
                                {
                                    Int64 value = reader.ReadInt64(); obj.LastValidateTime =value;
                                }
                                continue;
                            case 30: 
                                {
                                    Int64 value = reader.ReadInt64(); obj.CreateTime =value;
                                }
                                continue;
                            case 31: 
                                {
                                    UInt64 value = reader.ReadUInt64(); obj.DeskId =value;
                                }
                                continue;
                            case 32: 
                                {
                                    // The current DefaultChaInfo is passed into the nested Read,
                                    // so incoming sub-fields merge into the existing character
                                    // instead of replacing it; the sub-item token brackets that
                                    // read, and a null result leaves the property unchanged.
                                    Character_ChaInfo existing = obj.DefaultChaInfo;SubItemToken token=ProtoReader.StartSubItem(reader);Character_ChaInfo read = Read(existing, reader);ProtoReader.EndSubItem(token, reader);Character_ChaInfo value = read; if (value != null) obj.DefaultChaInfo =value;
                                }
                                continue;
                            case 33: 
                                {
                                    Int32 value = reader.ReadInt32(); obj.ChengHaoTid =value;
                                }
                                continue;
                            case 34: 
                                {
                                    Int32 value = reader.ReadInt32(); obj.AccPoint_Freedom =value;
                                }
                                continue;
                            case 35: 
                                {
                                    Int32 value = reader.ReadInt32(); obj.AccPoint_Group =value;
                                }
                                continue;
                            case 36: 
                                {
                                    Int32 value = reader.ReadInt32(); obj.AccPoint_JiDou =value;
                                }
                                continue;
                            case 37: 
                                {
                                    Int32 value = reader.ReadInt32(); obj.BreakOppCnt =value;
                                }
                                continue;
                            case 38: 
                                {
                                    Int32 value = reader.ReadInt32(); obj.VipLv =value;
                                }
                                continue;
                            case 51: 
                                {
                                    Int64 value = reader.ReadInt64(); obj.ChengHaoEid =value;
                                }
                                continue;
                            case 52: 
                                {
                                    Int32 value = reader.ReadInt32(); obj.GMatchWinCnt =value;
                                }
                                continue;
                            case 53: 
                                {
                                    String value = reader.ReadString(); if (value != null) obj.ExtData =value;
                                }
                                continue;
                            case 54: 
                                {
                                    Int32 value = reader.ReadInt32(); obj.Gender =value;
                                }
                                continue;
                        }
                        // Unknown numbers are kept here so that the Player_PlayerData writer can
                        // append them on output.
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
            // An empty message yields a fresh Player_PlayerData rather than null.
            if (obj == null) ProtoReader.NoteObject(obj = new Player_PlayerData(),reader);
            return obj;
        }
        /// <summary>
        /// Writes a bare PlayerStatus as field 1, using the same value table as the field-9 switch
        /// in the Player_PlayerData writer; an unmapped value throws after the header is written.
        /// </summary>
        static void Write(PlayerStatus value, ProtoWriter writer) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (value){
                case PlayerStatus.Offline: ProtoWriter.WriteInt32(0, writer); break;
                case PlayerStatus.OutLobby: ProtoWriter.WriteInt32(10, writer); break;
                case PlayerStatus.InPGroup: ProtoWriter.WriteInt32(14, writer); break;
                case PlayerStatus.InJJLobby: ProtoWriter.WriteInt32(15, writer); break;
                case PlayerStatus.Seated: ProtoWriter.WriteInt32(21, writer); break;
                case PlayerStatus.Handup: ProtoWriter.WriteInt32(22, writer); break;
                case PlayerStatus.Watch: ProtoWriter.WriteInt32(23, writer); break;
                case PlayerStatus.Fighting: ProtoWriter.WriteInt32(30, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, value); break;
            }
        }
        /// <summary>
        /// No ReadFieldHeader call is made here, so the caller must already have consumed the
        /// header. The value argument is ignored and the result depends only on the raw integer,
        /// with the same table as the field-9 switch in the Player_PlayerData reader.
        /// </summary>
        static PlayerStatus Read(PlayerStatus value, ProtoReader reader) {
            Int32 raw = reader.ReadInt32();
            switch (raw){
                case 0: return PlayerStatus.Offline;
                case 10: return PlayerStatus.OutLobby;
                case 14: return PlayerStatus.InPGroup;
                case 15: return PlayerStatus.InJJLobby;
                case 21: return PlayerStatus.Seated;
                case 22: return PlayerStatus.Handup;
                case 23: return PlayerStatus.Watch;
                case 30: return PlayerStatus.Fighting;
                default: reader.ThrowEnumException(typeof(PlayerStatus), raw); return default(PlayerStatus);
            } 
        }
        /// <summary>
        /// Serialises a RankElem as fields 1 to 5: the two strings are skipped when null, the three
        /// integers are always written, and stored extension data follows them.
        /// </summary>
        static void Write(RankElem obj, ProtoWriter writer) {
            if (((Object)obj).GetType()!=typeof(RankElem)) TypeModel.ThrowUnexpectedSubtype(typeof(RankElem), ((Object)obj).GetType());
            {
                // PlayerId and PlayerName use field numbers 1 and 2 here, which differ from the
                // numbers used for the same-named properties of the player data types.
                String value = obj.PlayerId;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                };
            }
            {
                String value = obj.PlayerName;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                };
            }
            {
                // PlayerHead, Ranking and Val are written even when zero, so every RankElem
                // carries at least these three fields.
                Int32 value = obj.PlayerHead;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                Int32 value = obj.Ranking;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                Int32 value = obj.Val;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            // Appending extension data last keeps any unknown fields that were stored on this
            // RankElem.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
