/*
 * Pairs of Write and Read overloads encode and decode eleven message types in the protocol buffers
 * wire format through protobuf-net's ProtoWriter and ProtoReader. Each Write first insists on the
 * exact runtime type, then emits field headers and values in field-number order, then any retained
 * unknown fields. Each Read loops over field headers until the current message or sub-message
 * ends. It creates the target object lazily and registers it with the reader, and it hands
 * unrecognised fields to extension storage. Nested messages and list elements go through the
 * matching overload for their own type, framed by a length-prefixed sub-item, so the overloads
 * call one another through the shared writer or reader.
 */
namespace Acme.Client
{
    using System;
    using System.Collections.Generic;
    using pm = ProtoBuf.Meta;


    public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel
        {
        /// <summary>
        /// Field 1 is written unconditionally, so a zero ErrCode still costs two bytes; field 2
        /// appears only when GroupData is set. For example, ErrCode 5 with no group encodes as 08
        /// 05, since the header byte is (1 &lt;&lt; 3) | 0 for a varint.
        /// </summary>
        private static void Write(Acme.Protoes.SC_EquipCard_Save obj, ProtoBuf.ProtoWriter writer)
        {
            // The comparison is by exact type, so an instance of a derived class throws here
            // instead of being written as the base type and silently losing its extra members.
            if ((object)obj.GetType() != (object)typeof(Acme.Protoes.SC_EquipCard_Save)) pm.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_EquipCard_Save), obj.GetType());
            int propValue = obj.ErrCode;
            // A negative ErrCode is still written as an int32 varint, which in protocol buffers
            // takes ten bytes rather than one or two.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
            Acme.Protoes.EquipCard_EquipCardGroupData propValue2 = obj.GroupData;
            // A null GroupData writes nothing at all, so on reading it stays whatever the target
            // object already held.
            if(null != propValue2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                // The token returned by StartSubItem must be passed to EndSubItem after the nested
                // Write; the two calls together frame the group's bytes as a length-delimited
                // field.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(propValue2, writer);
                Write(propValue2, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Unknown fields that were captured by an earlier Read are written back here, after
            // the known fields, so they survive a read-then-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// When obj is null, a new instance is created the first time any field arrives. Otherwise
        /// fields are merged into the caller's object, and fields absent from the input leave its
        /// values untouched.
        /// </summary>
        private static Acme.Protoes.SC_EquipCard_Save Read(Acme.Protoes.SC_EquipCard_Save obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns zero at the end of the stream or the current sub-item, which
            // ends the loop; any positive field number is dispatched below.
            while((num = reader.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                // NoteObject registers the new instance with the reader straight after
                // construction and before its fields are filled.
                if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_EquipCard_Save(), reader);
                int errCode = reader.ReadInt32();
                obj.ErrCode = errCode;
                break;
                case 2:
                if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_EquipCard_Save(), reader);
                // The current GroupData is passed down so that a repeated field 2 merges into the
                // same group object instead of replacing it.
                Acme.Protoes.EquipCard_EquipCardGroupData existing = obj.GroupData;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                Acme.Protoes.EquipCard_EquipCardGroupData result=Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // A null result leaves the existing GroupData in place.
                if(result!=null) obj.GroupData = result;
                break;
                default:
                    // Unrecognised field numbers are not skipped and lost; the reader stores their
                    // raw data on the object, for AppendExtensionData in Write to emit again.
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_EquipCard_Save(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
            // An empty input, such as a zero-length sub-message, never enters the loop, so this
            // line guarantees a non-null instance with default values rather than a null return.
            if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_EquipCard_Save(), reader);
return obj;
        }
        /// <summary>
        /// It has the same layout as the group save message, except that field 2 is a plain string
        /// written as length-prefixed UTF-8 rather than a nested message.
        /// </summary>
        private static void Write(Acme.Protoes.SC_EquipCard_SaveDefaultKey obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(Acme.Protoes.SC_EquipCard_SaveDefaultKey)) pm.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_EquipCard_SaveDefaultKey), obj.GetType());
            int propValue = obj.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
            // A null DefaultKey omits field 2, whereas an empty string is still written as header
            // 0x12 followed by a zero length.
            string propValue2 = obj.DefaultKey;
            if(null != propValue2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(propValue2, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static Acme.Protoes.SC_EquipCard_SaveDefaultKey Read(Acme.Protoes.SC_EquipCard_SaveDefaultKey obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_EquipCard_SaveDefaultKey(), reader);
                int errCode = reader.ReadInt32();
                obj.ErrCode = errCode;
                break;
                case 2:
                if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_EquipCard_SaveDefaultKey(), reader);
                string defaultKey = reader.ReadString();
                // The null check means a missing key never overwrites a value already held by a
                // merged-into object.
                if(defaultKey!=null)obj.DefaultKey = defaultKey;
                break;
                default:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_EquipCard_SaveDefaultKey(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
            if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_EquipCard_SaveDefaultKey(), reader);
return obj;
        }
        /// <summary>
        /// The shape is ErrCode as field 1, always written, and FriendId as optional string field
        /// 2. The next three message pairs use the same shape with their own types.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Friend_AddFriendByOneSide obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(Acme.Protoes.SC_Friend_AddFriendByOneSide)) pm.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Friend_AddFriendByOneSide), obj.GetType());
            int propValue = obj.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
            string propValue2 = obj.FriendId;
            if(null != propValue2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(propValue2, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// The read mirrors Write: field 1 always overwrites ErrCode, field 2 sets FriendId only
        /// when a non-null string is read, and anything else goes to extension data.
        /// </summary>
        private static Acme.Protoes.SC_Friend_AddFriendByOneSide Read(Acme.Protoes.SC_Friend_AddFriendByOneSide obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_AddFriendByOneSide(), reader);
                int errCode = reader.ReadInt32();
                obj.ErrCode = errCode;
                break;
                case 2:
                if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_AddFriendByOneSide(), reader);
                string friendId = reader.ReadString();
                if(friendId!=null)obj.FriendId = friendId;
                break;
                default:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_AddFriendByOneSide(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
            if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_AddFriendByOneSide(), reader);
return obj;
        }
        /// <summary>
        /// Its bytes are indistinguishable from the one-sided add message, since only the static
        /// type chosen by the caller decides which class is produced.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Friend_ApplyFriend obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(Acme.Protoes.SC_Friend_ApplyFriend)) pm.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Friend_ApplyFriend), obj.GetType());
            int propValue = obj.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
            string propValue2 = obj.FriendId;
            if(null != propValue2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(propValue2, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// The lazy create-and-note pattern repeats in every case, because the first field to
        /// arrive may be any of them.
        /// </summary>
        private static Acme.Protoes.SC_Friend_ApplyFriend Read(Acme.Protoes.SC_Friend_ApplyFriend obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_ApplyFriend(), reader);
                int errCode = reader.ReadInt32();
                obj.ErrCode = errCode;
                break;
                case 2:
                if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_ApplyFriend(), reader);
                string friendId = reader.ReadString();
                if(friendId!=null)obj.FriendId = friendId;
                break;
                default:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_ApplyFriend(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
            if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_ApplyFriend(), reader);
return obj;
        }
        /// <summary>
        /// ErrCode goes to field 1 and an optional FriendId to field 2, with the exact-type check
        /// guarding both.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Friend_ApproveApply obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(Acme.Protoes.SC_Friend_ApproveApply)) pm.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Friend_ApproveApply), obj.GetType());
            int propValue = obj.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
            string propValue2 = obj.FriendId;
            if(null != propValue2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(propValue2, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Fields are read in whatever order they arrive; a repeated field 1 simply leaves the last
        /// value in ErrCode.
        /// </summary>
        private static Acme.Protoes.SC_Friend_ApproveApply Read(Acme.Protoes.SC_Friend_ApproveApply obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_ApproveApply(), reader);
                int errCode = reader.ReadInt32();
                obj.ErrCode = errCode;
                break;
                case 2:
                if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_ApproveApply(), reader);
                string friendId = reader.ReadString();
                if(friendId!=null)obj.FriendId = friendId;
                break;
                default:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_ApproveApply(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
            if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_ApproveApply(), reader);
return obj;
        }
        /// <summary>
        /// Only ErrCode is declared, so a default message writes just 08 00 plus any retained
        /// extension data.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Friend_ApproveInvition obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(Acme.Protoes.SC_Friend_ApproveInvition)) pm.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Friend_ApproveInvition), obj.GetType());
            int propValue = obj.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Any field other than 1, including a field 2 that the friend-id messages would use, ends
        /// up in extension data here.
        /// </summary>
        private static Acme.Protoes.SC_Friend_ApproveInvition Read(Acme.Protoes.SC_Friend_ApproveInvition obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_ApproveInvition(), reader);
                int errCode = reader.ReadInt32();
                obj.ErrCode = errCode;
                break;
                default:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_ApproveInvition(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
            if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_ApproveInvition(), reader);
return obj;
        }
        /// <summary>
        /// There is no ErrCode here: FriendId is field 1, so a null FriendId produces an empty
        /// message body.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Friend_BeApproved obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(Acme.Protoes.SC_Friend_BeApproved)) pm.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Friend_BeApproved), obj.GetType());
            // The string is field 1 with the length-delimited wire type, so its header byte is
            // 0x0A.
            string propValue = obj.FriendId;
            if(null != propValue)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(propValue, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// With no fields present, the trailing fallback returns a fresh instance whose FriendId
        /// keeps its default.
        /// </summary>
        private static Acme.Protoes.SC_Friend_BeApproved Read(Acme.Protoes.SC_Friend_BeApproved obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_BeApproved(), reader);
                string friendId = reader.ReadString();
                if(friendId!=null)obj.FriendId = friendId;
                break;
                default:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_BeApproved(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
            if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_BeApproved(), reader);
return obj;
        }
        /// <summary>
        /// The encoding is the same as for the approved notification, with FriendId optional in
        /// field 1.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Friend_BeRefused obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(Acme.Protoes.SC_Friend_BeRefused)) pm.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Friend_BeRefused), obj.GetType());
            string propValue = obj.FriendId;
            if(null != propValue)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(propValue, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// A null read string is ignored, so an earlier FriendId on a merged object is kept.
        /// </summary>
        private static Acme.Protoes.SC_Friend_BeRefused Read(Acme.Protoes.SC_Friend_BeRefused obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_BeRefused(), reader);
                string friendId = reader.ReadString();
                if(friendId!=null)obj.FriendId = friendId;
                break;
                default:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_BeRefused(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
            if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_BeRefused(), reader);
return obj;
        }
        /// <summary>
        /// Field 2 holds the friend record as a nested message, written through the friend-data
        /// overload between StartSubItem and EndSubItem.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Friend_GetFriend obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(Acme.Protoes.SC_Friend_GetFriend)) pm.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Friend_GetFriend), obj.GetType());
            int propValue = obj.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
            // The friend record is read from the property named FirendData, and the nested message
            // is omitted entirely when it is null.
            Acme.Protoes.Friend_FriendData propValue2 = obj.FirendData;
            if(null != propValue2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(propValue2, writer);
                Write(propValue2, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// As in the group-save Read, the existing friend record is offered to the nested Read so
        /// that split or repeated field-2 data merges into one object.
        /// </summary>
        private static Acme.Protoes.SC_Friend_GetFriend Read(Acme.Protoes.SC_Friend_GetFriend obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_GetFriend(), reader);
                int errCode = reader.ReadInt32();
                obj.ErrCode = errCode;
                break;
                case 2:
                if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_GetFriend(), reader);
                // Passing the current object, rather than null, is what gives merge instead of
                // replace semantics for this field.
                Acme.Protoes.Friend_FriendData existing = obj.FirendData;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                Acme.Protoes.Friend_FriendData result=Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if(result!=null) obj.FirendData = result;
                break;
                default:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_GetFriend(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
            if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_GetFriend(), reader);
return obj;
        }
        /// <summary>
        /// CurSeg and MaxSeg are always written as fields 1 and 2, even when zero. The list follows
        /// as repeated field 3, one length-prefixed entry per element in list order.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Friend_GetFriendList obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(Acme.Protoes.SC_Friend_GetFriendList)) pm.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Friend_GetFriendList), obj.GetType());
            int propValue = obj.CurSeg;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(propValue, writer);
            int propValue2 = obj.MaxSeg;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(propValue2, writer);
            // A null or empty list writes no field 3 at all, so a reader cannot tell the two
            // apart.
            List<Acme.Protoes.Friend_FriendData> dataList = obj.FirendDataList;
            if(dataList != null)
            {
                Acme.Protoes.Friend_FriendData current = default(Acme.Protoes.Friend_FriendData);
                
                foreach(Acme.Protoes.Friend_FriendData item in dataList)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    // Each element gets its own header and length prefix; there is no packed
                    // encoding for message lists.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current = item, writer);
                    Write(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Scalars in fields 1 and 2 overwrite on every occurrence, and each run of field-3 entries
        /// is decoded element by element in the loop below.
        /// </summary>
        private static Acme.Protoes.SC_Friend_GetFriendList Read(Acme.Protoes.SC_Friend_GetFriendList obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_GetFriendList(), reader);
                int curSeg = reader.ReadInt32();
                obj.CurSeg = curSeg;
                break;
                case 2:
                if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_GetFriendList(), reader);
                int maxSeg = reader.ReadInt32();
                obj.MaxSeg = maxSeg;
                break;
                case 3:
                if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_GetFriendList(), reader);
                List<Acme.Protoes.Friend_FriendData> dataList = obj.FirendDataList;
                if(dataList==null) dataList = new List<Acme.Protoes.Friend_FriendData>();
                // The field number of the run is remembered so that the loop below can recognise
                // the following entries of the same field.
                int fieldNumber=reader.FieldNumber;
                // The outer loop has already consumed the first header, so the body runs at least
                // once. TryReadFieldHeader then consumes the next header only when it carries the
                // same field number. For headers 3, 3, 1, 3, two items are read here, CurSeg is
                // read by the outer loop, and case 3 is entered again for the last item.
                do {
                List<Acme.Protoes.Friend_FriendData> list = dataList;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // A null target makes every element a new instance instead of merging consecutive
                // entries into one object.
                Acme.Protoes.Friend_FriendData item=Read((Acme.Protoes.Friend_FriendData)null, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
                break;
                default:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_GetFriendList(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
            if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_GetFriendList(), reader);
return obj;
        }
        /// <summary>
        /// The only declared field is the repeated status list in field 1, each entry a nested
        /// message written by the FriendStatusInfo overload.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Friend_GetFriendsStatus obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(Acme.Protoes.SC_Friend_GetFriendsStatus)) pm.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Friend_GetFriendsStatus), obj.GetType());
            // Entries are emitted in list order, so a reader that appends sees them in the same
            // sequence.
            List<Acme.Protoes.SC_Friend_GetFriendsStatus.FriendStatusInfo> infoList = obj.StatusInfoList;
            if(infoList != null)
            {
                Acme.Protoes.SC_Friend_GetFriendsStatus.FriendStatusInfo current = default(Acme.Protoes.SC_Friend_GetFriendsStatus.FriendStatusInfo);
                
                foreach(Acme.Protoes.SC_Friend_GetFriendsStatus.FriendStatusInfo item in infoList)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current = item, writer);
                    Write(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Field 1 entries are decoded with the same run-reading pattern used for the friend list;
        /// every other field number goes to extension data.
        /// </summary>
        private static Acme.Protoes.SC_Friend_GetFriendsStatus Read(Acme.Protoes.SC_Friend_GetFriendsStatus obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_GetFriendsStatus(), reader);
                List<Acme.Protoes.SC_Friend_GetFriendsStatus.FriendStatusInfo> infoList = obj.StatusInfoList;
                if(infoList==null) infoList = new List<Acme.Protoes.SC_Friend_GetFriendsStatus.FriendStatusInfo>();
                // This captures the field number just read, which is 1 here, so that
                // TryReadFieldHeader continues only while the entries keep using that number.
                int fieldNumber=reader.FieldNumber;
                do {
                List<Acme.Protoes.SC_Friend_GetFriendsStatus.FriendStatusInfo> list = infoList;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // Each status entry is read into a fresh object inside its own sub-item bounds,
                // and EndSubItem checks that exactly that length was consumed before the next
                // header is tried.
                Acme.Protoes.SC_Friend_GetFriendsStatus.FriendStatusInfo item=Read((Acme.Protoes.SC_Friend_GetFriendsStatus.FriendStatusInfo)null, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
                break;
                default:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_GetFriendsStatus(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
            if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_GetFriendsStatus(), reader);
return obj;
        }

    }
}
