/*
 * Converts a set of command enums and several activity request messages to and from the protobuf
 * wire format, using the ProtoWriter and ProtoReader that callers pass in. For each enum, Write
 * emits field 1 as a varint holding the enum's integer, and Read consumes a bare int32 and turns
 * it back into the enum. Both reject any integer not listed in their switch. For each message,
 * Write checks that the object is exactly the declared type, writes its known fields and then
 * replays stored extension data. Read loops over field headers, creates the instance only when it
 * is first needed, and parks unrecognised fields in that same extension data so a later Write can
 * emit them again.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;

namespace Acme.Client
{
    public sealed partial class PbSerializer : TypeModel
    {
        /// <summary>
        /// Reads a CMD_Player value as a raw int32 at the reader's current position without reading
        /// a field header, so the caller must already have consumed the header. It accepts 29
        /// distinct integers, grouped into 16 cases, and rejects any other integer.
        /// </summary>
        private static Acme.Protoes.CMD_Player Read(Acme.Protoes.CMD_Player x, ProtoReader source)
        {
            // Starts at default(CMD_Player), which is numeric zero, and is returned only if the
            // default branch's call returns instead of throwing.
            Acme.Protoes.CMD_Player result = default(Acme.Protoes.CMD_Player);
            // The token is compared exactly against the case labels. No masking or range check is
            // applied first.
            int token = source.ReadInt32();
            switch (token)
            {
                // The two labels share one body, but that body casts the token itself, so each
                // label keeps its own value. For example, reading 6291713 yields the enum value
                // 6291713 and reading 393473 yields 393473. The grouping does not map one label
                // onto the other.
                case (int)6291713:
                case (int)393473:
                    {
                        result = (Acme.Protoes.CMD_Player)token;
                        break;
                    }

                case (int)6291714:
                case (int)393474:
                    {
                        result = (Acme.Protoes.CMD_Player)token;
                        break;
                    }

                case (int)6291715:
                case (int)393475:
                    {
                        result = (Acme.Protoes.CMD_Player)token;
                        break;
                    }

                case (int)6291716:
                case (int)393476:
                    {
                        result = (Acme.Protoes.CMD_Player)token;
                        break;
                    }

                case (int)6291718:
                case (int)393478:
                    {
                        result = (Acme.Protoes.CMD_Player)token;
                        break;
                    }

                // This case has a single label, so only 6291719 is accepted here. Any neighbouring
                // integer that is not listed elsewhere falls through to default.
                case (int)6291719:
                    {
                        result = (Acme.Protoes.CMD_Player)token;
                        break;
                    }

                case (int)6291720:
                case (int)393480:
                    {
                        result = (Acme.Protoes.CMD_Player)token;
                        break;
                    }

                case (int)6291721:
                case (int)393481:
                    {
                        result = (Acme.Protoes.CMD_Player)token;
                        break;
                    }

                case (int)6291728:
                case (int)393488:
                    {
                        result = (Acme.Protoes.CMD_Player)token;
                        break;
                    }

                case (int)6291729:
                case (int)393489:
                    {
                        result = (Acme.Protoes.CMD_Player)token;
                        break;
                    }

                case (int)6291730:
                case (int)393490:
                    {
                        result = (Acme.Protoes.CMD_Player)token;
                        break;
                    }

                case (int)6291731:
                case (int)393491:
                    {
                        result = (Acme.Protoes.CMD_Player)token;
                        break;
                    }

                // A single-label case, so 393492 is accepted on its own without a paired value.
                case (int)393492:
                    {
                        result = (Acme.Protoes.CMD_Player)token;
                        break;
                    }

                case (int)6291733:
                case (int)393493:
                    {
                        result = (Acme.Protoes.CMD_Player)token;
                        break;
                    }

                case (int)6291734:
                case (int)393494:
                    {
                        result = (Acme.Protoes.CMD_Player)token;
                        break;
                    }

                // The last accepted value, again with a single label.
                case (int)6291865:
                    {
                        result = (Acme.Protoes.CMD_Player)token;
                        break;
                    }

                // An unlisted token is handed, together with the enum type, to the reader's enum
                // error path. In protobuf-net that call throws, so unknown integers do not come
                // back as zero.
                default:
                    source.ThrowEnumException(typeof(Acme.Protoes.CMD_Player), token);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Writes a CMD_Rank as field 1 with the varint wire type. It accepts exactly the three
        /// integers listed, which are the same three that the CMD_Rank Read accepts, so any value
        /// this method writes can be read back.
        /// </summary>
        private static void Write(Acme.Protoes.CMD_Rank value, ProtoWriter dest)
        {
            // The header goes out before the switch checks the value. An unlisted value therefore
            // fails after field 1's header is already in the output, and the writer is left
            // holding a header with no value.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch ((int)value)
            {
                // Each branch writes the literal that matches its label, so the bytes always
                // encode (int)value unchanged. For example, 394753 is written as the varint
                // 394753.
                case (int)394753:
                    {
                        ProtoWriter.WriteInt32(394753, dest);
                        break;
                    }

                case (int)6292993:
                    {
                        ProtoWriter.WriteInt32(6292993, dest);
                        break;
                    }

                case (int)6292994:
                    {
                        ProtoWriter.WriteInt32(6292994, dest);
                        break;
                    }

                default:
                    // Reports the unlisted enum value through the writer's error path rather than
                    // writing a fallback integer.
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        /// <summary>
        /// Reads a bare int32 as CMD_Rank. Like the other enum readers, it expects the field header
        /// to be consumed already and returns the token cast directly to the enum.
        /// </summary>
        private static Acme.Protoes.CMD_Rank Read(Acme.Protoes.CMD_Rank x, ProtoReader source)
        {
            Acme.Protoes.CMD_Rank result = default(Acme.Protoes.CMD_Rank);
            int token = source.ReadInt32();
            switch (token)
            {
                // Both 6292993 and 394753 are accepted and each is returned as itself. 6292994 is
                // handled in its own case below.
                case (int)6292993:
                case (int)394753:
                    {
                        result = (Acme.Protoes.CMD_Rank)token;
                        break;
                    }

                case (int)6292994:
                    {
                        result = (Acme.Protoes.CMD_Rank)token;
                        break;
                    }

                default:
                    source.ThrowEnumException(typeof(Acme.Protoes.CMD_Rank), token);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Writes CMD_RemoteStorage under field 1 as a varint. The six listed integers match the
        /// six that the matching Read accepts.
        /// </summary>
        private static void Write(Acme.Protoes.CMD_RemoteStorage value, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch ((int)value)
            {
                // The output integer is the label itself. For example, 394498 in produces 394498
                // on the wire.
                case (int)394498:
                    {
                        ProtoWriter.WriteInt32(394498, dest);
                        break;
                    }

                case (int)6292738:
                    {
                        ProtoWriter.WriteInt32(6292738, dest);
                        break;
                    }

                case (int)394499:
                    {
                        ProtoWriter.WriteInt32(394499, dest);
                        break;
                    }

                case (int)6292739:
                    {
                        ProtoWriter.WriteInt32(6292739, dest);
                        break;
                    }

                case (int)394500:
                    {
                        ProtoWriter.WriteInt32(394500, dest);
                        break;
                    }

                case (int)6292740:
                    {
                        ProtoWriter.WriteInt32(6292740, dest);
                        break;
                    }

                default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        /// <summary>
        /// Reads CMD_RemoteStorage from a bare int32, accepting the same six values that Write
        /// emits, grouped in pairs.
        /// </summary>
        private static Acme.Protoes.CMD_RemoteStorage Read(Acme.Protoes.CMD_RemoteStorage x, ProtoReader source)
        {
            Acme.Protoes.CMD_RemoteStorage result = default(Acme.Protoes.CMD_RemoteStorage);
            int token = source.ReadInt32();
            switch (token)
            {
                // The pair shares one body, yet the cast uses the token, so 6292738 and 394498
                // stay distinct enum values after reading.
                case (int)6292738:
                case (int)394498:
                    {
                        result = (Acme.Protoes.CMD_RemoteStorage)token;
                        break;
                    }

                case (int)6292739:
                case (int)394499:
                    {
                        result = (Acme.Protoes.CMD_RemoteStorage)token;
                        break;
                    }

                case (int)6292740:
                case (int)394500:
                    {
                        result = (Acme.Protoes.CMD_RemoteStorage)token;
                        break;
                    }

                // Any integer outside the six listed values goes to the reader's enum error path.
                default:
                    source.ThrowEnumException(typeof(Acme.Protoes.CMD_RemoteStorage), token);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Writes CMD_ShortMsg under field 1 as a varint. The ten listed values are the same ten
        /// that the matching Read accepts.
        /// </summary>
        private static void Write(Acme.Protoes.CMD_ShortMsg value, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch ((int)value)
            {
                case (int)402945:
                    {
                        ProtoWriter.WriteInt32(402945, dest);
                        break;
                    }

                case (int)6301185:
                    {
                        ProtoWriter.WriteInt32(6301185, dest);
                        break;
                    }

                case (int)402946:
                    {
                        ProtoWriter.WriteInt32(402946, dest);
                        break;
                    }

                case (int)6301186:
                    {
                        ProtoWriter.WriteInt32(6301186, dest);
                        break;
                    }

                case (int)402947:
                    {
                        ProtoWriter.WriteInt32(402947, dest);
                        break;
                    }

                case (int)6301187:
                    {
                        ProtoWriter.WriteInt32(6301187, dest);
                        break;
                    }

                // This value appears without a paired label, matching the single-label case in
                // Read.
                case (int)6301188:
                    {
                        ProtoWriter.WriteInt32(6301188, dest);
                        break;
                    }

                case (int)402949:
                    {
                        ProtoWriter.WriteInt32(402949, dest);
                        break;
                    }

                case (int)6301189:
                    {
                        ProtoWriter.WriteInt32(6301189, dest);
                        break;
                    }

                case (int)402950:
                    {
                        ProtoWriter.WriteInt32(402950, dest);
                        break;
                    }

                default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        /// <summary>
        /// Reads CMD_ShortMsg from a bare int32, accepting ten integers: four pairs plus two single
        /// labels.
        /// </summary>
        private static Acme.Protoes.CMD_ShortMsg Read(Acme.Protoes.CMD_ShortMsg x, ProtoReader source)
        {
            Acme.Protoes.CMD_ShortMsg result = default(Acme.Protoes.CMD_ShortMsg);
            int token = source.ReadInt32();
            switch (token)
            {
                case (int)6301185:
                case (int)402945:
                    {
                        result = (Acme.Protoes.CMD_ShortMsg)token;
                        break;
                    }

                case (int)6301186:
                case (int)402946:
                    {
                        result = (Acme.Protoes.CMD_ShortMsg)token;
                        break;
                    }

                case (int)6301187:
                case (int)402947:
                    {
                        result = (Acme.Protoes.CMD_ShortMsg)token;
                        break;
                    }

                // 6301188 is accepted alone here.
                case (int)6301188:
                    {
                        result = (Acme.Protoes.CMD_ShortMsg)token;
                        break;
                    }

                case (int)6301189:
                case (int)402949:
                    {
                        result = (Acme.Protoes.CMD_ShortMsg)token;
                        break;
                    }

                // 402950 is accepted alone here. An unlisted token falls through to default.
                case (int)402950:
                    {
                        result = (Acme.Protoes.CMD_ShortMsg)token;
                        break;
                    }

                default:
                    source.ThrowEnumException(typeof(Acme.Protoes.CMD_ShortMsg), token);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Writes CMD_Store under field 1 as a varint. It lists thirteen values, the same set that
        /// the matching Read accepts.
        /// </summary>
        private static void Write(Acme.Protoes.CMD_Store value, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch ((int)value)
            {
                case (int)401921:
                    {
                        ProtoWriter.WriteInt32(401921, dest);
                        break;
                    }

                case (int)6300161:
                    {
                        ProtoWriter.WriteInt32(6300161, dest);
                        break;
                    }

                case (int)401922:
                    {
                        ProtoWriter.WriteInt32(401922, dest);
                        break;
                    }

                case (int)6300162:
                    {
                        ProtoWriter.WriteInt32(6300162, dest);
                        break;
                    }

                case (int)401923:
                    {
                        ProtoWriter.WriteInt32(401923, dest);
                        break;
                    }

                case (int)6300163:
                    {
                        ProtoWriter.WriteInt32(6300163, dest);
                        break;
                    }

                case (int)401924:
                    {
                        ProtoWriter.WriteInt32(401924, dest);
                        break;
                    }

                case (int)6300164:
                    {
                        ProtoWriter.WriteInt32(6300164, dest);
                        break;
                    }

                // 6300166 has no paired label in either Write or Read.
                case (int)6300166:
                    {
                        ProtoWriter.WriteInt32(6300166, dest);
                        break;
                    }

                case (int)401927:
                    {
                        ProtoWriter.WriteInt32(401927, dest);
                        break;
                    }

                case (int)6300167:
                    {
                        ProtoWriter.WriteInt32(6300167, dest);
                        break;
                    }

                case (int)401928:
                    {
                        ProtoWriter.WriteInt32(401928, dest);
                        break;
                    }

                case (int)6300168:
                    {
                        ProtoWriter.WriteInt32(6300168, dest);
                        break;
                    }

                default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        /// <summary>
        /// Reads CMD_Store from a bare int32, accepting thirteen integers in seven cases. The
        /// result is always the token cast to the enum.
        /// </summary>
        private static Acme.Protoes.CMD_Store Read(Acme.Protoes.CMD_Store x, ProtoReader source)
        {
            Acme.Protoes.CMD_Store result = default(Acme.Protoes.CMD_Store);
            int token = source.ReadInt32();
            switch (token)
            {
                case (int)6300161:
                case (int)401921:
                    {
                        result = (Acme.Protoes.CMD_Store)token;
                        break;
                    }

                case (int)6300162:
                case (int)401922:
                    {
                        result = (Acme.Protoes.CMD_Store)token;
                        break;
                    }

                case (int)6300163:
                case (int)401923:
                    {
                        result = (Acme.Protoes.CMD_Store)token;
                        break;
                    }

                case (int)6300164:
                case (int)401924:
                    {
                        result = (Acme.Protoes.CMD_Store)token;
                        break;
                    }

                // Single-label case that mirrors the lone 6300166 branch in Write.
                case (int)6300166:
                    {
                        result = (Acme.Protoes.CMD_Store)token;
                        break;
                    }

                case (int)6300167:
                case (int)401927:
                    {
                        result = (Acme.Protoes.CMD_Store)token;
                        break;
                    }

                case (int)6300168:
                case (int)401928:
                    {
                        result = (Acme.Protoes.CMD_Store)token;
                        break;
                    }

                default:
                    source.ThrowEnumException(typeof(Acme.Protoes.CMD_Store), token);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Writes CMD_TimeRef under field 1 as a varint, accepting four values that match the four
        /// that Read accepts.
        /// </summary>
        private static void Write(Acme.Protoes.CMD_TimeRef value, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch ((int)value)
            {
                case (int)394241:
                    {
                        ProtoWriter.WriteInt32(394241, dest);
                        break;
                    }

                case (int)6292481:
                    {
                        ProtoWriter.WriteInt32(6292481, dest);
                        break;
                    }

                case (int)394242:
                    {
                        ProtoWriter.WriteInt32(394242, dest);
                        break;
                    }

                case (int)6292482:
                    {
                        ProtoWriter.WriteInt32(6292482, dest);
                        break;
                    }

                default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        /// <summary>
        /// Reads CMD_TimeRef from a bare int32. The two cases each accept a pair of integers and
        /// return whichever one was read.
        /// </summary>
        private static Acme.Protoes.CMD_TimeRef Read(Acme.Protoes.CMD_TimeRef x, ProtoReader source)
        {
            Acme.Protoes.CMD_TimeRef result = default(Acme.Protoes.CMD_TimeRef);
            int token = source.ReadInt32();
            switch (token)
            {
                case (int)6292481:
                case (int)394241:
                    {
                        result = (Acme.Protoes.CMD_TimeRef)token;
                        break;
                    }

                case (int)6292482:
                case (int)394242:
                    {
                        result = (Acme.Protoes.CMD_TimeRef)token;
                        break;
                    }

                default:
                    source.ThrowEnumException(typeof(Acme.Protoes.CMD_TimeRef), token);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Writes CMD_User under field 1 as a varint. The four values here are the same four that
        /// the CMD_User Read accepts.
        /// </summary>
        private static void Write(Acme.Protoes.CMD_User value, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch ((int)value)
            {
                case (int)393729:
                    {
                        ProtoWriter.WriteInt32(393729, dest);
                        break;
                    }

                case (int)6291969:
                    {
                        ProtoWriter.WriteInt32(6291969, dest);
                        break;
                    }

                case (int)393889:
                    {
                        ProtoWriter.WriteInt32(393889, dest);
                        break;
                    }

                case (int)6292129:
                    {
                        ProtoWriter.WriteInt32(6292129, dest);
                        break;
                    }

                default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        /// <summary>
        /// Reads CMD_User from a bare int32. One pair and two single labels make up the four
        /// accepted values.
        /// </summary>
        private static Acme.Protoes.CMD_User Read(Acme.Protoes.CMD_User x, ProtoReader source)
        {
            Acme.Protoes.CMD_User result = default(Acme.Protoes.CMD_User);
            int token = source.ReadInt32();
            switch (token)
            {
                case (int)6291969:
                case (int)393729:
                    {
                        result = (Acme.Protoes.CMD_User)token;
                        break;
                    }

                // 393889 and 6292129 sit in separate cases, though the effect is the same as
                // grouping them, because each returns the token itself.
                case (int)393889:
                    {
                        result = (Acme.Protoes.CMD_User)token;
                        break;
                    }

                case (int)6292129:
                    {
                        result = (Acme.Protoes.CMD_User)token;
                        break;
                    }

                default:
                    source.ThrowEnumException(typeof(Acme.Protoes.CMD_User), token);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Writes CMD_Vip under field 1 as a varint. The six listed values match the six that the
        /// CMD_Vip Read accepts.
        /// </summary>
        private static void Write(Acme.Protoes.CMD_Vip value, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch ((int)value)
            {
                case (int)395009:
                    {
                        ProtoWriter.WriteInt32(395009, dest);
                        break;
                    }

                case (int)6293249:
                    {
                        ProtoWriter.WriteInt32(6293249, dest);
                        break;
                    }

                case (int)395010:
                    {
                        ProtoWriter.WriteInt32(395010, dest);
                        break;
                    }

                case (int)6293250:
                    {
                        ProtoWriter.WriteInt32(6293250, dest);
                        break;
                    }

                case (int)395011:
                    {
                        ProtoWriter.WriteInt32(395011, dest);
                        break;
                    }

                case (int)6293251:
                    {
                        ProtoWriter.WriteInt32(6293251, dest);
                        break;
                    }

                default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        /// <summary>
        /// Reads CMD_Vip from a bare int32 and accepts three pairs. Any other integer goes to the
        /// enum error path.
        /// </summary>
        private static Acme.Protoes.CMD_Vip Read(Acme.Protoes.CMD_Vip x, ProtoReader source)
        {
            Acme.Protoes.CMD_Vip result = default(Acme.Protoes.CMD_Vip);
            int token = source.ReadInt32();
            switch (token)
            {
                case (int)6293249:
                case (int)395009:
                    {
                        result = (Acme.Protoes.CMD_Vip)token;
                        break;
                    }

                case (int)6293250:
                case (int)395010:
                    {
                        result = (Acme.Protoes.CMD_Vip)token;
                        break;
                    }

                case (int)6293251:
                case (int)395011:
                    {
                        result = (Acme.Protoes.CMD_Vip)token;
                        break;
                    }

                default:
                    source.ThrowEnumException(typeof(Acme.Protoes.CMD_Vip), token);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Writes a message type that has no known fields, so its entire output is whatever
        /// extension data an earlier Read stored on the instance.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Activity_ActivityData_TianJiTa value, ProtoWriter writer)
        {
            // Compares the exact runtime type, so a subclass instance is reported through
            // ThrowUnexpectedSubtype instead of being written as the base type. A null value fails
            // here with a NullReferenceException, because GetType is called on it.
            if (((object)value).GetType() != typeof(Acme.Protoes.CS_Activity_ActivityData_TianJiTa))
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Activity_ActivityData_TianJiTa), ((object)value).GetType());
            // Replays the raw bytes of any fields that Read did not recognise, so a
            // read-then-write round trip keeps them.
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads a message that has no known fields, merging into value when the caller passes an
        /// existing instance, or creating a new one otherwise.
        /// </summary>
        private static Acme.Protoes.CS_Activity_ActivityData_TianJiTa Read(Acme.Protoes.CS_Activity_ActivityData_TianJiTa value, ProtoReader reader)
        {
            int num;
            // A header of zero or less ends the loop and marks the end of this message's data. No
            // field number is matched here, so every field takes the same path.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                // The instance is created on the first field, and NoteObject registers it with the
                // reader before any data is stored into it.
                if (value == null) ProtoReader.NoteObject(value = new Acme.Protoes.CS_Activity_ActivityData_TianJiTa(), reader);
                // Copies the current field's raw data into the instance's extension store. This
                // consumes the field rather than leaving it in the stream, and lets Write emit it
                // again later.
                reader.AppendExtensionData(value);
            }
            // An empty payload never enters the loop. This step still creates and registers an
            // instance, so the method never returns null when it finishes normally.
            if (value == null)
                ProtoReader.NoteObject(value = new Acme.Protoes.CS_Activity_ActivityData_TianJiTa(), reader);
            return value;
        }
        /// <summary>
        /// Same shape as the other field-less writers: an exact type check, then replay of stored
        /// extension data only.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Activity_Checkin value, ProtoWriter writer)
        {
            if (((object)value).GetType() != typeof(Acme.Protoes.CS_Activity_Checkin))
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Activity_Checkin), ((object)value).GetType());
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Every field of this message is treated as unknown and kept as extension data. With no
        /// fields present, a fresh instance is returned.
        /// </summary>
        private static Acme.Protoes.CS_Activity_Checkin Read(Acme.Protoes.CS_Activity_Checkin value, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                // Creation is delayed until a field arrives, so a caller-supplied instance is
                // reused whenever one is given.
                if (value == null) ProtoReader.NoteObject(value = new Acme.Protoes.CS_Activity_Checkin(), reader);
                reader.AppendExtensionData(value);
            }
            if (value == null)
                ProtoReader.NoteObject(value = new Acme.Protoes.CS_Activity_Checkin(), reader);
            return value;
        }
        /// <summary>
        /// Writes only the exact type's extension data. A subclass is rejected before anything
        /// reaches the writer.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Activity_Checkin_NianShou value, ProtoWriter writer)
        {
            if (((object)value).GetType() != typeof(Acme.Protoes.CS_Activity_Checkin_NianShou))
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Activity_Checkin_NianShou), ((object)value).GetType());
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Collects all incoming fields into extension data. For example, a payload with fields 1
        /// and 3 yields an instance whose extension store holds both, in that order.
        /// </summary>
        private static Acme.Protoes.CS_Activity_Checkin_NianShou Read(Acme.Protoes.CS_Activity_Checkin_NianShou value, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (value == null) ProtoReader.NoteObject(value = new Acme.Protoes.CS_Activity_Checkin_NianShou(), reader);
                reader.AppendExtensionData(value);
            }
            // Guarantees an instance even for empty input, so a caller can use the result without
            // a null check.
            if (value == null)
                ProtoReader.NoteObject(value = new Acme.Protoes.CS_Activity_Checkin_NianShou(), reader);
            return value;
        }
        /// <summary>
        /// Writes AcheivId as field 1 and then any preserved unknown fields.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Activity_FinishClientActivity value, ProtoWriter writer)
        {
            if (((object)value).GetType() != typeof(Acme.Protoes.CS_Activity_FinishClientActivity))
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Activity_FinishClientActivity), ((object)value).GetType());
            // AcheivId is written unconditionally, so a zero value still produces a field 1 header
            // followed by a varint 0.
            int num = value.AcheivId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads field 1 into AcheivId and keeps every other field as extension data. When an
        /// existing instance is passed, fields absent from the payload leave its current values
        /// unchanged.
        /// </summary>
        private static Acme.Protoes.CS_Activity_FinishClientActivity Read(Acme.Protoes.CS_Activity_FinishClientActivity value, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The integer is read before the instance is created, so the stream
                        // advances past field 1 even when value starts out null.
                        var val = reader.ReadInt32();
                        if (value == null) ProtoReader.NoteObject(value = new Acme.Protoes.CS_Activity_FinishClientActivity(), reader);
                        // A repeated field 1 overwrites the earlier value, so the last occurrence
                        // wins. For example, 5 then 9 leaves AcheivId equal to 9.
                        value.AcheivId = val;
                        break;
                    // Any field number other than 1 is preserved rather than skipped, so Write can
                    // emit it after AcheivId.
                    default:
                        if (value == null) ProtoReader.NoteObject(value = new Acme.Protoes.CS_Activity_FinishClientActivity(), reader);
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            // Empty input produces a new instance whose AcheivId is the type's initial value.
            if (value == null)
                ProtoReader.NoteObject(value = new Acme.Protoes.CS_Activity_FinishClientActivity(), reader);
            return value;
        }
        /// <summary>
        /// Writes QuestTag as field 1 when it is present, then QuestId as field 2, then any
        /// preserved unknown fields, in that fixed order.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Activity_FinishQuest value, ProtoWriter writer)
        {
            if (((object)value).GetType() != typeof(Acme.Protoes.CS_Activity_FinishQuest))
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Activity_FinishQuest), ((object)value).GetType());
            string str = value.QuestTag;
            // A null QuestTag is omitted entirely, leaving no field 1 in the output.
            if (str != null)
            {
                // The String wire type makes this a length-prefixed field carrying the encoded
                // text.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
            // QuestId has no presence check, so field 2 is always written, even when it is 0.
            int num = value.QuestId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads field 1 into QuestTag and field 2 into QuestId, and keeps any other field as
        /// extension data. Fields may arrive in any order, because each header is dispatched
        /// independently.
        /// </summary>
        private static Acme.Protoes.CS_Activity_FinishQuest Read(Acme.Protoes.CS_Activity_FinishQuest value, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        string val = reader.ReadString();
                        if (value == null) ProtoReader.NoteObject(value = new Acme.Protoes.CS_Activity_FinishQuest(), reader);
                        // A null result from ReadString leaves the instance's existing QuestTag in
                        // place instead of clearing it.
                        if (val != null) value.QuestTag = val;
                        break;
                    case 2:
                        // As with field 1, the value is read first and then assigned, and a
                        // repeated field 2 keeps the last value read.
                        int id = reader.ReadInt32();
                        if (value == null) ProtoReader.NoteObject(value = new Acme.Protoes.CS_Activity_FinishQuest(), reader);
                        value.QuestId = id;
                        break;
                    // Unknown field numbers are stored for round trip rather than discarded.
                    default:
                        if (value == null) ProtoReader.NoteObject(value = new Acme.Protoes.CS_Activity_FinishQuest(), reader);
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            // Ensures a non-null result for a payload with no fields. In that case QuestTag and
            // QuestId keep whatever values a new instance starts with.
            if (value == null)
                ProtoReader.NoteObject(value = new Acme.Protoes.CS_Activity_FinishQuest(), reader);
            return value;
        }
        /// <summary>
        /// Writes a message with no known fields, so only preserved extension data is emitted,
        /// after the exact-type check.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Activity_GetFeeChaIdList value, ProtoWriter writer)
        {
            if (((object)value).GetType() != typeof(Acme.Protoes.CS_Activity_GetFeeChaIdList))
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Activity_GetFeeChaIdList), ((object)value).GetType());
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads a field-less message. Every field encountered is kept as extension data, and an
        /// instance is always returned.
        /// </summary>
        private static Acme.Protoes.CS_Activity_GetFeeChaIdList Read(Acme.Protoes.CS_Activity_GetFeeChaIdList value, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (value == null) ProtoReader.NoteObject(value = new Acme.Protoes.CS_Activity_GetFeeChaIdList(), reader);
                reader.AppendExtensionData(value);
            }
            // Reached with value still null only when the payload has no fields. The new instance
            // is registered with the reader here, just as it would be inside the loop.
            if (value == null)
                ProtoReader.NoteObject(value = new Acme.Protoes.CS_Activity_GetFeeChaIdList(), reader);
            return value;
        }
    }
}
