/*
 * Converts a set of client request messages to and from the protocol buffers wire format. There is
 * one static Write and one static Read overload per message type, and the compiler picks between
 * them by the parameter's static type. Each Write refuses subclasses, writes the message's known
 * fields by field number, and then writes back any unknown fields kept on the instance. Each Read
 * walks field headers until the message ends, creating the instance lazily, setting known fields
 * and storing every other field as extension data. A Read given an existing instance merges into
 * it; given null, it returns a new instance even for an empty message.
 */
namespace Acme.Client
{
    public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads a CS_EquipCard_SaveDefaultKey from source, merging into instance when one is
        /// passed and otherwise building a new one. Field 1 sets DefaultKey and every other field
        /// is kept as extension data. The result is never null. If field 1 occurs twice, for
        /// example "a" then "b", the second assignment wins and DefaultKey ends as "b".
        /// </summary>
        private static global::Acme.Protoes.CS_EquipCard_SaveDefaultKey Read(global::Acme.Protoes.CS_EquipCard_SaveDefaultKey instance, global::ProtoBuf.ProtoReader source)
        {
            // Holds the field number of the header just read; it decides which case handles the
            // field's payload.
            int fieldNumber;
            // ReadFieldHeader gives the next field's number, or zero once the message has no more
            // fields, which ends the loop. Each case must consume its field's payload before
            // continuing, or the next header read would start in the middle of that payload.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    // Field 1 carries the DefaultKey string; it is written elsewhere with a
                    // length-delimited wire type.
                    case 1:
                        // The instance is created only when a field arrives and none was passed
                        // in, so a caller-supplied instance is filled in place rather than
                        // replaced.
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_EquipCard_SaveDefaultKey();
                            // Registers the new object with the reader straight after
                            // construction, before any of its fields are set.
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            // Reads the length-prefixed UTF-8 payload of field 1 and advances the
                            // reader past it.
                            string value = @source.ReadString();
                            // A null result leaves the property unchanged, so a value already on a
                            // passed-in instance survives.
                            if (value != null)
                            { instance.DefaultKey = value; }
                        }
                        // Returns to the header loop for the next field.
                        continue;
                    // Any field number not listed above, including fields this code has no case
                    // for, lands here instead of failing the read.
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_EquipCard_SaveDefaultKey();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Stores the unread field, header and payload, on the instance so that a
                        // later Write of the same object can emit it again through
                        // ProtoWriter.AppendExtensionData.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // Reached with instance still null only when the caller passed null and the message
            // held no fields at all. An empty input therefore yields a default-constructed
            // message, not null.
            if (instance == null)
            {
                instance = new global::Acme.Protoes.CS_EquipCard_SaveDefaultKey();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes a CS_Friend_AddFriendByOneSide to dest. It writes FriendId as field 1 when it is
        /// set, then any extension data kept from an earlier Read.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Friend_AddFriendByOneSide instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact message type is accepted. A subclass instance throws through
            // ThrowUnexpectedSubtype before any byte is written, because this writer knows only
            // the base type's fields.
            if (instance.GetType() != typeof(global::Acme.Protoes.CS_Friend_AddFriendByOneSide))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Friend_AddFriendByOneSide), instance.GetType());
            }
            {
                // A null FriendId writes nothing, so the field is simply absent. Read then leaves
                // the property at whatever the fresh or passed-in instance held. For a non-null
                // value the header byte is 0x0A: field 1 shifted left three bits, ORed with wire
                // type 2 for length-delimited data.
                string val = instance.FriendId;
                if (val != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, @dest); global::ProtoBuf.ProtoWriter.WriteString(val, @dest); }
            }
            // Writes back the unknown fields that Read stored on this instance, after the known
            // fields, so that a message read and written again keeps data this code does not
            // understand.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, @dest);
        }

        /// <summary>
        /// Reads a CS_Friend_AddFriendByOneSide. Field 1 goes to FriendId and the rest go to
        /// extension data. The result is never null, and a null instance with an empty message
        /// gives a default instance.
        /// </summary>
        private static global::Acme.Protoes.CS_Friend_AddFriendByOneSide Read(global::Acme.Protoes.CS_Friend_AddFriendByOneSide instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_Friend_AddFriendByOneSide();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            // A null string from the reader keeps the current FriendId.
                            string value = @source.ReadString();
                            if (value != null)
                            { instance.FriendId = value; }
                        }
                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_Friend_AddFriendByOneSide();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Keeps the unknown field for the matching Write overload to re-emit.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // Only an empty message with no caller instance reaches the creation here.
            if (instance == null)
            {
                instance = new global::Acme.Protoes.CS_Friend_AddFriendByOneSide();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes a CS_Friend_ApplyFriend. FriendId is field 1, written only when not null,
        /// followed by any kept extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Friend_ApplyFriend instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Exact-type check: a derived instance throws rather than losing its extra members
            // silently.
            if (instance.GetType() != typeof(global::Acme.Protoes.CS_Friend_ApplyFriend))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Friend_ApplyFriend), instance.GetType());
            }
            {
                // An empty string is not null, so it is still written, as header 0x0A followed by
                // length 0x00.
                string val = instance.FriendId;
                if (val != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, @dest); global::ProtoBuf.ProtoWriter.WriteString(val, @dest); }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, @dest);
        }

        /// <summary>
        /// Reads a CS_Friend_ApplyFriend. Field 1 sets FriendId and other fields are kept, with the
        /// last occurrence of field 1 winning.
        /// </summary>
        private static global::Acme.Protoes.CS_Friend_ApplyFriend Read(global::Acme.Protoes.CS_Friend_ApplyFriend instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_Friend_ApplyFriend();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            // Consumes the length prefix and the string bytes of field 1.
                            string value = @source.ReadString();
                            if (value != null)
                            { instance.FriendId = value; }
                        }
                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_Friend_ApplyFriend();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Unknown fields are stored on the instance, not dropped.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null)
            {
                instance = new global::Acme.Protoes.CS_Friend_ApplyFriend();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes a CS_Friend_ApproveApply with FriendId as field 1 and then any stored unknown
        /// fields.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Friend_ApproveApply instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Acme.Protoes.CS_Friend_ApproveApply))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Friend_ApproveApply), instance.GetType());
            }
            {
                string val = instance.FriendId;
                // The null check and the length-delimited header follow the same rule as the other
                // single-string messages: null means the field is absent.
                if (val != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, @dest); global::ProtoBuf.ProtoWriter.WriteString(val, @dest); }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, @dest);
        }

        /// <summary>
        /// Reads a CS_Friend_ApproveApply, merging into a passed-in instance. When given null, it
        /// always returns a new one.
        /// </summary>
        private static global::Acme.Protoes.CS_Friend_ApproveApply Read(global::Acme.Protoes.CS_Friend_ApproveApply instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_Friend_ApproveApply();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            string value = @source.ReadString();
                            // Assignment happens only for a non-null read, so the previous
                            // FriendId is otherwise kept.
                            if (value != null)
                            { instance.FriendId = value; }
                        }
                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_Friend_ApproveApply();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // Guarantees a non-null result for an empty message.
            if (instance == null)
            {
                instance = new global::Acme.Protoes.CS_Friend_ApproveApply();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes a CS_Friend_ApproveInvition. FromFriendId goes as field 1 if not null and DeskId
        /// always goes as field 2, followed by extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Friend_ApproveInvition instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Acme.Protoes.CS_Friend_ApproveInvition))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Friend_ApproveInvition), instance.GetType());
            }
            {
                // FromFriendId is skipped when null, unlike DeskId below, which has no such check.
                string val = instance.FromFriendId;
                if (val != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, @dest); global::ProtoBuf.ProtoWriter.WriteString(val, @dest); }
            }
            {
                // DeskId is written on every call, even when it is zero. A zero value costs two
                // bytes: header 0x10 (field 2, wire type 0) and payload 0x00.
                ulong val = instance.DeskId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, @dest);
                // Encodes the value as a base-128 varint, seven bits per byte, low bits first. For
                // example, 300 becomes 0xAC 0x02, and the largest ulong takes ten bytes.
                global::ProtoBuf.ProtoWriter.WriteUInt64(val, @dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, @dest);
        }

        /// <summary>
        /// Reads a CS_Friend_ApproveInvition. Field 1 is FromFriendId, field 2 is DeskId, and other
        /// fields become extension data. Fields may arrive in either order, because each header is
        /// dispatched on its own.
        /// </summary>
        private static global::Acme.Protoes.CS_Friend_ApproveInvition Read(global::Acme.Protoes.CS_Friend_ApproveInvition instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_Friend_ApproveInvition();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            // The same null-preserving string read as the other messages, here
                            // targeting FromFriendId.
                            string value = @source.ReadString();
                            if (value != null)
                            { instance.FromFriendId = value; }
                        }
                        continue;
                    // Field 2 holds DeskId as an unsigned varint, the counterpart of the
                    // WriteUInt64 call in Write.
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_Friend_ApproveInvition();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Unlike the string fields, DeskId is assigned unconditionally, so a field
                        // 2 in the stream always overwrites a value already on a passed-in
                        // instance.
                        instance.DeskId = @source.ReadUInt64();
                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_Friend_ApproveInvition();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Any field other than 1 and 2 is stored so that Write can emit it again.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // A message with neither field, and no instance passed in, still returns a new
            // instance whose DeskId is the type's default.
            if (instance == null)
            {
                instance = new global::Acme.Protoes.CS_Friend_ApproveInvition();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes a CS_Friend_GetFriend: FriendId as field 1 when set, then stored unknown fields.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Friend_GetFriend instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Acme.Protoes.CS_Friend_GetFriend))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Friend_GetFriend), instance.GetType());
            }
            {
                // Null leaves field 1 out of the output entirely.
                string val = instance.FriendId;
                if (val != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, @dest); global::ProtoBuf.ProtoWriter.WriteString(val, @dest); }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, @dest);
        }

        /// <summary>
        /// Reads a CS_Friend_GetFriend, with FriendId from field 1 and the rest kept as extension
        /// data.
        /// </summary>
        private static global::Acme.Protoes.CS_Friend_GetFriend Read(global::Acme.Protoes.CS_Friend_GetFriend instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_Friend_GetFriend();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            string value = @source.ReadString();
                            // Keeps the existing FriendId when the read yields null.
                            if (value != null)
                            { instance.FriendId = value; }
                        }
                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_Friend_GetFriend();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // An empty stream with a null instance still yields a fresh object.
            if (instance == null)
            {
                instance = new global::Acme.Protoes.CS_Friend_GetFriend();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes a CS_Friend_GetFriendList, which has no known fields. The only bytes produced are
        /// extension data previously read into the instance, so a new instance writes nothing.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Friend_GetFriendList instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Acme.Protoes.CS_Friend_GetFriendList))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Friend_GetFriendList), instance.GetType());
            }
            // The entire output of this message comes from this call.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, @dest);
        }

        /// <summary>
        /// Reads a CS_Friend_GetFriendList. Since it has no known fields, every header goes to the
        /// default branch and is stored as extension data.
        /// </summary>
        private static global::Acme.Protoes.CS_Friend_GetFriendList Read(global::Acme.Protoes.CS_Friend_GetFriendList instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    // The switch has only a default branch, so each field, whatever its number, is
                    // kept on the instance.
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_Friend_GetFriendList();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // With no fields in the input this is the only place the instance is created.
            if (instance == null)
            {
                instance = new global::Acme.Protoes.CS_Friend_GetFriendList();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes a CS_Friend_GetFriendsStatus. It has no known fields, so only kept extension data
        /// is written after the exact-type check.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Friend_GetFriendsStatus instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Acme.Protoes.CS_Friend_GetFriendsStatus))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Friend_GetFriendsStatus), instance.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, @dest);
        }

        /// <summary>
        /// Reads a CS_Friend_GetFriendsStatus. Every field is stored as extension data, and an
        /// empty message returns a default instance.
        /// </summary>
        private static global::Acme.Protoes.CS_Friend_GetFriendsStatus Read(global::Acme.Protoes.CS_Friend_GetFriendsStatus instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_Friend_GetFriendsStatus();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Each field read here is kept whole, so writing the same object
                        // reproduces it.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null)
            {
                instance = new global::Acme.Protoes.CS_Friend_GetFriendsStatus();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes a CS_Friend_GetRecommendFriends, which has no known fields. Output consists only
        /// of stored extension data, possibly zero bytes.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Friend_GetRecommendFriends instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Acme.Protoes.CS_Friend_GetRecommendFriends))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Friend_GetRecommendFriends), instance.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, @dest);
        }

        /// <summary>
        /// Reads a CS_Friend_GetRecommendFriends by routing every field to extension data. It never
        /// returns null.
        /// </summary>
        private static global::Acme.Protoes.CS_Friend_GetRecommendFriends Read(global::Acme.Protoes.CS_Friend_GetRecommendFriends instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_Friend_GetRecommendFriends();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // The default branch is the only branch, so no field is interpreted, only
                        // kept.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null)
            {
                instance = new global::Acme.Protoes.CS_Friend_GetRecommendFriends();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes a CS_Friend_InviteFriendToDesk. ToFriendId is field 1 when not null and DeskId is
        /// always field 2, with extension data last.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Friend_InviteFriendToDesk instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Acme.Protoes.CS_Friend_InviteFriendToDesk))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Friend_InviteFriendToDesk), instance.GetType());
            }
            {
                // A null ToFriendId is omitted, so a reader keeps its own existing value for that
                // field.
                string val = instance.ToFriendId;
                if (val != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, @dest); global::ProtoBuf.ProtoWriter.WriteString(val, @dest); }
            }
            {
                // DeskId has no default check and is written even when it is zero. A value of 1
                // becomes header 0x10 then payload 0x01.
                ulong val = instance.DeskId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, @dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(val, @dest);
            }
            // Extension data follows the known fields, so the known fields come first in the
            // output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, @dest);
        }

        /// <summary>
        /// Reads a CS_Friend_InviteFriendToDesk. Field 1 is ToFriendId and field 2 is DeskId,
        /// accepted in any order; other fields are kept.
        /// </summary>
        private static global::Acme.Protoes.CS_Friend_InviteFriendToDesk Read(global::Acme.Protoes.CS_Friend_InviteFriendToDesk instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_Friend_InviteFriendToDesk();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            // Reads field 1 and keeps the old ToFriendId if the result is null.
                            string value = @source.ReadString();
                            if (value != null)
                            { instance.ToFriendId = value; }
                        }
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_Friend_InviteFriendToDesk();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // DeskId is overwritten on every field 2 occurrence, so the last one in
                        // the stream decides the value.
                        instance.DeskId = @source.ReadUInt64();
                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_Friend_InviteFriendToDesk();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // Ensures an empty message still produces an instance, with DeskId at its default.
            if (instance == null)
            {
                instance = new global::Acme.Protoes.CS_Friend_InviteFriendToDesk();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes a CS_Friend_RefuseApply: FriendId as field 1 when set, then stored unknown
        /// fields.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Friend_RefuseApply instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Acme.Protoes.CS_Friend_RefuseApply))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Friend_RefuseApply), instance.GetType());
            }
            {
                string val = instance.FriendId;
                // Null FriendId means no bytes for field 1.
                if (val != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, @dest); global::ProtoBuf.ProtoWriter.WriteString(val, @dest); }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, @dest);
        }

        /// <summary>
        /// Reads a CS_Friend_RefuseApply into a new or passed-in instance, with FriendId from field
        /// 1.
        /// </summary>
        private static global::Acme.Protoes.CS_Friend_RefuseApply Read(global::Acme.Protoes.CS_Friend_RefuseApply instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_Friend_RefuseApply();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            string value = @source.ReadString();
                            // Assigns only non-null results, keeping any prior FriendId.
                            if (value != null)
                            { instance.FriendId = value; }
                        }
                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_Friend_RefuseApply();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Stores unmatched fields on the instance.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null)
            {
                instance = new global::Acme.Protoes.CS_Friend_RefuseApply();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes a CS_Friend_RefuseInvition, which carries only FromFriendId as field 1 and no
        /// desk number, followed by extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Friend_RefuseInvition instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Acme.Protoes.CS_Friend_RefuseInvition))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Friend_RefuseInvition), instance.GetType());
            }
            {
                // Writes FromFriendId only when it is not null, under header 0x0A.
                string val = instance.FromFriendId;
                if (val != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, @dest); global::ProtoBuf.ProtoWriter.WriteString(val, @dest); }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, @dest);
        }

        /// <summary>
        /// Reads a CS_Friend_RefuseInvition. Field 1 is FromFriendId, and other field numbers,
        /// including a field 2, are stored as extension data rather than interpreted.
        /// </summary>
        private static global::Acme.Protoes.CS_Friend_RefuseInvition Read(global::Acme.Protoes.CS_Friend_RefuseInvition instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_Friend_RefuseInvition();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            string value = @source.ReadString();
                            // Null from the reader leaves FromFriendId as it was.
                            if (value != null)
                            { instance.FromFriendId = value; }
                        }
                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_Friend_RefuseInvition();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // Creates the instance for an empty input so the caller never receives null.
            if (instance == null)
            {
                instance = new global::Acme.Protoes.CS_Friend_RefuseInvition();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes a CS_Friend_RemoveFriendByDoubleSide, with FriendId as field 1 when not null,
        /// then extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Friend_RemoveFriendByDoubleSide instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Acme.Protoes.CS_Friend_RemoveFriendByDoubleSide))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Friend_RemoveFriendByDoubleSide), instance.GetType());
            }
            {
                // A null id produces no field; an empty id produces a zero-length field.
                string val = instance.FriendId;
                if (val != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, @dest); global::ProtoBuf.ProtoWriter.WriteString(val, @dest); }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, @dest);
        }

        /// <summary>
        /// Reads a CS_Friend_RemoveFriendByDoubleSide. FriendId comes from field 1 and the rest is
        /// kept.
        /// </summary>
        private static global::Acme.Protoes.CS_Friend_RemoveFriendByDoubleSide Read(global::Acme.Protoes.CS_Friend_RemoveFriendByDoubleSide instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_Friend_RemoveFriendByDoubleSide();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            string value = @source.ReadString();
                            // The existing value is replaced only by a non-null string.
                            if (value != null)
                            { instance.FriendId = value; }
                        }
                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_Friend_RemoveFriendByDoubleSide();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // An empty message with no passed-in instance yields a new default instance.
            if (instance == null)
            {
                instance = new global::Acme.Protoes.CS_Friend_RemoveFriendByDoubleSide();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes a CS_Friend_RemoveFriendByOneSide, with the same layout as the double-sided
        /// variant: FriendId as field 1, then extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Friend_RemoveFriendByOneSide instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Acme.Protoes.CS_Friend_RemoveFriendByOneSide))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Friend_RemoveFriendByOneSide), instance.GetType());
            }
            {
                // Skipped entirely when FriendId is null.
                string val = instance.FriendId;
                if (val != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, @dest); global::ProtoBuf.ProtoWriter.WriteString(val, @dest); }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, @dest);
        }

        /// <summary>
        /// Reads a CS_Friend_RemoveFriendByOneSide. Field 1 is FriendId, other fields are stored,
        /// and the result is never null.
        /// </summary>
        private static global::Acme.Protoes.CS_Friend_RemoveFriendByOneSide Read(global::Acme.Protoes.CS_Friend_RemoveFriendByOneSide instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_Friend_RemoveFriendByOneSide();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            string value = @source.ReadString();
                            // Keeps the current FriendId unless a non-null string was read.
                            if (value != null)
                            { instance.FriendId = value; }
                        }
                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_Friend_RemoveFriendByOneSide();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Unknown fields stay attached to this instance for a later write.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null)
            {
                instance = new global::Acme.Protoes.CS_Friend_RemoveFriendByOneSide();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes a CS_GMatch_EnterMyFightingDesk, which has no known fields; only previously
        /// stored extension data reaches dest.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_GMatch_EnterMyFightingDesk instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Acme.Protoes.CS_GMatch_EnterMyFightingDesk))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_GMatch_EnterMyFightingDesk), instance.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, @dest);
        }

        /// <summary>
        /// Reads a CS_GMatch_EnterMyFightingDesk. All fields become extension data, and an empty
        /// message returns a default instance.
        /// </summary>
        private static global::Acme.Protoes.CS_GMatch_EnterMyFightingDesk Read(global::Acme.Protoes.CS_GMatch_EnterMyFightingDesk instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_GMatch_EnterMyFightingDesk();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // With no known fields, every field is kept as-is on the instance.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null)
            {
                instance = new global::Acme.Protoes.CS_GMatch_EnterMyFightingDesk();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes a CS_GMatch_GetBaseData, which has no known fields. A freshly constructed
        /// instance therefore writes zero bytes after passing the type check.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_GMatch_GetBaseData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Acme.Protoes.CS_GMatch_GetBaseData))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_GMatch_GetBaseData), instance.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, @dest);
        }

        /// <summary>
        /// Reads a CS_GMatch_GetBaseData by storing every field as extension data. It never returns
        /// null.
        /// </summary>
        private static global::Acme.Protoes.CS_GMatch_GetBaseData Read(global::Acme.Protoes.CS_GMatch_GetBaseData instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        if (instance == null)
                        {
                            instance = new global::Acme.Protoes.CS_GMatch_GetBaseData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Each field is kept so a later write can reproduce it exactly.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null)
            {
                instance = new global::Acme.Protoes.CS_GMatch_GetBaseData();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes a CS_GMatch_GetRoomData. RoomId is always written as field 1, followed by any
        /// stored extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_GMatch_GetRoomData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Acme.Protoes.CS_GMatch_GetRoomData))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_GMatch_GetRoomData), instance.GetType());
            }
            {
                // RoomId is written even when it is zero, since there is no default check. A value
                // of 5 becomes header 0x08 (field 1, wire type 0) then payload 0x05.
                int val = instance.RoomId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, @dest);
                // Plain varint encoding is used for the signed value, not zigzag. Non-negative
                // values stay short, but a negative RoomId such as -1 is sign-extended to 64 bits
                // and takes ten payload bytes.
                global::ProtoBuf.ProtoWriter.WriteInt32(val, @dest);
            }
            // Stored unknown fields are written after RoomId, keeping anything a previous read
            // could not interpret.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, @dest);
        }
    }
}
