/*
 * Converts the mail, misc and PGroup request messages to and from protocol buffer wire data
 * through static Write and Read overloads chosen by message type. Write first checks that the
 * object is exactly the declared type. It then emits each set field under its fixed field number
 * and finally appends any stored extension data. Read loops over field headers until the reader
 * reports the end of the message, routes known field numbers to properties and hands every other
 * field to AppendExtensionData so that a later Write can echo it. Read accepts an optional
 * existing instance to merge into; when that is null, the instance is created on first need,
 * registered with NoteObject, and still returned for an empty payload.
 */
namespace Acme.Client
{
    public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads CS_Mail_LockMail, where field 1 is MailId and any other number is kept as
        /// extension data. With a non-null obj the incoming fields are merged into it: an absent
        /// field 1 leaves MailId as it was, and if field 1 appears twice the later string wins.
        /// </summary>
        private static Acme.Protoes.CS_Mail_LockMail Read(Acme.Protoes.CS_Mail_LockMail obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader consumes the next header and returns its field number, or zero at
            // the end of this message, which ends the loop.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    // The create-if-null block is repeated in each branch so that the object
                    // exists before any value is stored on it, whichever field arrives first.
                    if (obj == null)
                    {
                        obj = new Acme.Protoes.CS_Mail_LockMail();
                        // NoteObject registers the new instance with the reader immediately after
                        // construction, before any of its fields are read.
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Unknown fields are stored on the object rather than discarded, so the
                    // matching Write can emit them again unchanged.
                    reader.AppendExtensionData(obj);
                    continue;
                }
                if (obj == null)
                {
                    obj = new Acme.Protoes.CS_Mail_LockMail();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                string text = reader.ReadString();
                // Only a non-null string replaces MailId, so a value already present on a
                // passed-in obj is not overwritten with null.
                if (text != null)
                {
                    obj.MailId = text;
                }
            }
            // This is reached when no obj was passed and the message had no fields at all, so an
            // empty payload yields a new default instance rather than null.
            if (obj == null)
            {
                obj = new Acme.Protoes.CS_Mail_LockMail();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes CS_Mail_Readed as the single optional string field 1, MailId. obj must not be
        /// null, because GetType is called on it before anything else.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Mail_Readed obj, ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is accepted. An instance of a derived class goes to
            // ThrowUnexpectedSubtype instead of being written as the base type.
            if (obj.GetType() != typeof(Acme.Protoes.CS_Mail_Readed))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Mail_Readed), obj.GetType());
            }
            string text = obj.MailId;
            // A null MailId writes neither header nor value, so the field is absent on the wire
            // and Read leaves MailId at its default or its earlier value.
            if (text != null)
            {
                // WireType.String is the length-delimited wire type: the header carries field
                // number 1 and this type, and the UTF-8 text follows with a length prefix.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            // Extension data is written last, after the known fields, and echoes whatever unknown
            // fields Read stored on this object.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Has the same structure as the CS_Mail_LockMail reader: field 1 fills MailId and every
        /// other number becomes extension data.
        /// </summary>
        private static Acme.Protoes.CS_Mail_Readed Read(Acme.Protoes.CS_Mail_Readed obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (obj == null)
                    {
                        obj = new Acme.Protoes.CS_Mail_Readed();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
                if (obj == null)
                {
                    obj = new Acme.Protoes.CS_Mail_Readed();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                string text = reader.ReadString();
                if (text != null)
                {
                    obj.MailId = text;
                }
            }
            // With a null obj and an empty payload, a fresh instance with MailId unset is still
            // returned.
            if (obj == null)
            {
                obj = new Acme.Protoes.CS_Mail_Readed();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// CS_Mail_RemoveGarbageMails has no known fields, so after the type check only stored
        /// extension data is written. An object without any extension data produces an empty
        /// message.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Mail_RemoveGarbageMails obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_Mail_RemoveGarbageMails))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Mail_RemoveGarbageMails), obj.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// With no known fields, every header is passed to AppendExtensionData whatever its number.
        /// </summary>
        private static Acme.Protoes.CS_Mail_RemoveGarbageMails Read(Acme.Protoes.CS_Mail_RemoveGarbageMails obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    obj = new Acme.Protoes.CS_Mail_RemoveGarbageMails();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // AppendExtensionData copies the current field's value out of the reader, which
                // lets the loop move on to the next header.
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new Acme.Protoes.CS_Mail_RemoveGarbageMails();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes MailIdList as the repeated string field 1, giving each element its own header and
        /// value in list order.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Mail_RemoveMails obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_Mail_RemoveMails))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Mail_RemoveMails), obj.GetType());
            }
            System.Collections.Generic.List<string> list = obj.MailIdList;
            // A null list and an empty list both write no field 1 entries, so the reader cannot
            // tell them apart.
            if (list != null)
            {
                System.Collections.Generic.List<string> items = list;
                // For example, a list of "a" and "b" writes header 1, "a", header 1, "b". Repeated
                // strings are never packed, because protobuf packing applies only to scalar
                // numeric types.
                foreach (string text in items)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(text, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads the repeated field 1 into MailIdList, appending values in wire order. Other field
        /// numbers go to extension data.
        /// </summary>
        private static Acme.Protoes.CS_Mail_RemoveMails Read(Acme.Protoes.CS_Mail_RemoveMails obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (obj == null)
                    {
                        obj = new Acme.Protoes.CS_Mail_RemoveMails();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
                if (obj == null)
                {
                    obj = new Acme.Protoes.CS_Mail_RemoveMails();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // Values are added to the list the property returns, so existing ids on a
                // passed-in obj stay in front and the new ones follow them.
                System.Collections.Generic.List<string> list = obj.MailIdList;
                if (list == null)
                {
                    list = new System.Collections.Generic.List<string>();
                }
                // The current field number is saved so that the inner loop keeps reading only
                // while the following headers repeat it.
                int fieldNumber = reader.FieldNumber;
                // The do/while always reads the value whose header has just been consumed.
                // TryReadFieldHeader then takes further headers only when they carry the same
                // number. For example, headers 1, 1, 5 yield two strings here and leave field 5
                // for the outer loop.
                do
                {
                    list.Add(reader.ReadString());
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            if (obj == null)
            {
                obj = new Acme.Protoes.CS_Mail_RemoveMails();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes the three known CS_Mail_SendMail strings in ascending field order 1, 3, 4. Field
        /// number 2 is not written by this method.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Mail_SendMail obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_Mail_SendMail))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Mail_SendMail), obj.GetType());
            }
            string toPlayerId = obj.ToPlayerId;
            // Each of the three strings is optional, and a null value skips both its header and
            // its value.
            if (toPlayerId != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(toPlayerId, writer);
            }
            string title = obj.Title;
            if (title != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(title, writer);
            }
            string content = obj.Content;
            if (content != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(content, writer);
            }
            // Because extension data follows the known fields, an unknown field 2 kept by Read is
            // written after field 4 rather than in its original position.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Dispatches on the field number through nested tests: 1 goes to ToPlayerId, 3 to Title
        /// and 4 to Content. Any other number, including 2, goes to extension data.
        /// </summary>
        private static Acme.Protoes.CS_Mail_SendMail Read(Acme.Protoes.CS_Mail_SendMail obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                // text is shared by the three string branches. Each branch ends in continue, so
                // control goes back to the next header after every field.
                string text;
                if (num != 1)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (obj == null)
                            {
                                obj = new Acme.Protoes.CS_Mail_SendMail();
                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            reader.AppendExtensionData(obj);
                            continue;
                        }
                        if (obj == null)
                        {
                            obj = new Acme.Protoes.CS_Mail_SendMail();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // Fields may arrive in any order. If Content comes before ToPlayerId it is
                        // still stored, because each branch creates the object when it is missing.
                        text = reader.ReadString();
                        if (text != null)
                        {
                            obj.Content = text;
                        }
                        continue;
                    }
                    if (obj == null)
                    {
                        obj = new Acme.Protoes.CS_Mail_SendMail();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.Title = text;
                    }
                    continue;
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new Acme.Protoes.CS_Mail_SendMail();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.ToPlayerId = text;
                    }
                    continue;
                }
            }
            // A payload without fields still produces an instance whose three strings are unset.
            if (obj == null)
            {
                obj = new Acme.Protoes.CS_Mail_SendMail();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// CS_Mail_UnlockMail uses the same optional string field 1, MailId, as the lock and read
        /// messages.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Mail_UnlockMail obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_Mail_UnlockMail))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Mail_UnlockMail), obj.GetType());
            }
            string text = obj.MailId;
            if (text != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Mirrors the other MailId readers: field 1 is stored only when non-null, a repeated field
        /// 1 keeps the last string, and other numbers are kept as extension data.
        /// </summary>
        private static Acme.Protoes.CS_Mail_UnlockMail Read(Acme.Protoes.CS_Mail_UnlockMail obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (obj == null)
                    {
                        obj = new Acme.Protoes.CS_Mail_UnlockMail();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
                if (obj == null)
                {
                    obj = new Acme.Protoes.CS_Mail_UnlockMail();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                string text = reader.ReadString();
                if (text != null)
                {
                    obj.MailId = text;
                }
            }
            if (obj == null)
            {
                obj = new Acme.Protoes.CS_Mail_UnlockMail();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes Key as field 1 on every call with no presence check, because Key is an enum value
        /// rather than a reference.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Misc_GetExtElem obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_Misc_GetExtElem))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Misc_GetExtElem), obj.GetType());
            }
            Acme.Protoes.Misc_ExtElemKey key = obj.Key;
            // The header is written before the value is checked, so an invalid Key throws only
            // after the header is already in the output.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // Only the numeric values 1 to 4 are written. Any other value, including the zero
            // default of a Key that was never set, reaches ThrowEnumException. For example, a Key
            // with value 3 writes varint 3.
            switch ((int)key)
            {
                case 1:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case 2:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case 3:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case 4:
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, key);
                    break;
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads Key from field 1 and accepts only the values 1 to 4. Other field numbers are kept
        /// as extension data.
        /// </summary>
        private static Acme.Protoes.CS_Misc_GetExtElem Read(Acme.Protoes.CS_Misc_GetExtElem obj, ProtoBuf.ProtoReader reader)
        {
            // key starts at the enum default, but obj.Key is assigned only inside the field 1
            // branch, so a message without field 1 leaves obj.Key unchanged.
            Acme.Protoes.Misc_ExtElemKey key = default(Acme.Protoes.Misc_ExtElemKey);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (obj == null)
                    {
                        obj = new Acme.Protoes.CS_Misc_GetExtElem();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
                if (obj == null)
                {
                    obj = new Acme.Protoes.CS_Misc_GetExtElem();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // The varint is read as Int32 and checked against the allowed values before the
                // cast, so a number such as 7 never becomes an enum value here.
                int value = reader.ReadInt32();
                switch (value)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                        key = (Acme.Protoes.Misc_ExtElemKey)value;
                        break;
                    default:
                        // ThrowEnumException reports the enum type together with the rejected
                        // number. For values 1 to 4 the cast above has already set key before the
                        // assignment below.
                        reader.ThrowEnumException(typeof(Acme.Protoes.Misc_ExtElemKey), value);
                        break;
                }
                obj.Key = key;
            }
            if (obj == null)
            {
                obj = new Acme.Protoes.CS_Misc_GetExtElem();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// CS_Misc_GetExtElemList carries no known fields, so only the exact-type check and the
        /// extension data remain.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Misc_GetExtElemList obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_Misc_GetExtElemList))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Misc_GetExtElemList), obj.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Every incoming field becomes extension data, and an empty payload still returns an
        /// instance.
        /// </summary>
        private static Acme.Protoes.CS_Misc_GetExtElemList Read(Acme.Protoes.CS_Misc_GetExtElemList obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    obj = new Acme.Protoes.CS_Misc_GetExtElemList();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new Acme.Protoes.CS_Misc_GetExtElemList();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// CS_Misc_GetServerTime has no known fields and writes nothing but its extension data.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Misc_GetServerTime obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_Misc_GetServerTime))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Misc_GetServerTime), obj.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Every incoming field, whatever its number, is stored as extension data on the lazily
        /// created instance.
        /// </summary>
        private static Acme.Protoes.CS_Misc_GetServerTime Read(Acme.Protoes.CS_Misc_GetServerTime obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    obj = new Acme.Protoes.CS_Misc_GetServerTime();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new Acme.Protoes.CS_Misc_GetServerTime();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes ActionName as field 2 and Para as field 3, leaving out each one that is null.
        /// Field 1 is not written by this method.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Misc_ReportPlayerAction obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_Misc_ReportPlayerAction))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Misc_ReportPlayerAction), obj.GetType());
            }
            string actionName = obj.ActionName;
            if (actionName != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(actionName, writer);
            }
            string para = obj.Para;
            if (para != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(para, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Dispatches field 2 to ActionName and field 3 to Para. Field 1 and any other number land
        /// in extension data, so they survive a round trip through Write.
        /// </summary>
        private static Acme.Protoes.CS_Misc_ReportPlayerAction Read(Acme.Protoes.CS_Misc_ReportPlayerAction obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                string text;
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (obj == null)
                        {
                            obj = new Acme.Protoes.CS_Misc_ReportPlayerAction();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                    }
                    if (obj == null)
                    {
                        obj = new Acme.Protoes.CS_Misc_ReportPlayerAction();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Only a non-null string replaces Para. A repeated field 3 keeps the later
                    // value.
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.Para = text;
                    }
                    continue;
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new Acme.Protoes.CS_Misc_ReportPlayerAction();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.ActionName = text;
                    }
                    continue;
                }
            }
            if (obj == null)
            {
                obj = new Acme.Protoes.CS_Misc_ReportPlayerAction();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes FromFriendId as the optional string field 1. A null id leaves the message with
        /// only extension data.
        /// </summary>
        private static void Write(Acme.Protoes.CS_PGroup_ApproveInvition obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_PGroup_ApproveInvition))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_PGroup_ApproveInvition), obj.GetType());
            }
            string text = obj.FromFriendId;
            if (text != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads field 1 into FromFriendId and stores every other field as extension data.
        /// </summary>
        private static Acme.Protoes.CS_PGroup_ApproveInvition Read(Acme.Protoes.CS_PGroup_ApproveInvition obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (obj == null)
                    {
                        obj = new Acme.Protoes.CS_PGroup_ApproveInvition();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
                if (obj == null)
                {
                    obj = new Acme.Protoes.CS_PGroup_ApproveInvition();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                string text = reader.ReadString();
                if (text != null)
                {
                    obj.FromFriendId = text;
                }
            }
            if (obj == null)
            {
                obj = new Acme.Protoes.CS_PGroup_ApproveInvition();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// CS_PGroup_CreatePGroup has no known fields and writes only extension data after the
        /// exact-type check.
        /// </summary>
        private static void Write(Acme.Protoes.CS_PGroup_CreatePGroup obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_PGroup_CreatePGroup))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_PGroup_CreatePGroup), obj.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Every field is kept as extension data. With a null obj and no fields, the fallback below
        /// supplies the instance.
        /// </summary>
        private static Acme.Protoes.CS_PGroup_CreatePGroup Read(Acme.Protoes.CS_PGroup_CreatePGroup obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    obj = new Acme.Protoes.CS_PGroup_CreatePGroup();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new Acme.Protoes.CS_PGroup_CreatePGroup();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes PGroupId as the optional string field 1, skipping it when it is null.
        /// </summary>
        private static void Write(Acme.Protoes.CS_PGroup_EnterPGroup obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_PGroup_EnterPGroup))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_PGroup_EnterPGroup), obj.GetType());
            }
            string text = obj.PGroupId;
            if (text != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads field 1 into PGroupId, keeping an existing value when the field is absent. Other
        /// numbers go to extension data.
        /// </summary>
        private static Acme.Protoes.CS_PGroup_EnterPGroup Read(Acme.Protoes.CS_PGroup_EnterPGroup obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (obj == null)
                    {
                        obj = new Acme.Protoes.CS_PGroup_EnterPGroup();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
                if (obj == null)
                {
                    obj = new Acme.Protoes.CS_PGroup_EnterPGroup();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                string text = reader.ReadString();
                if (text != null)
                {
                    obj.PGroupId = text;
                }
            }
            if (obj == null)
            {
                obj = new Acme.Protoes.CS_PGroup_EnterPGroup();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// CS_PGroup_ExitPGroup has no known fields, so its output consists only of stored
        /// extension data.
        /// </summary>
        private static void Write(Acme.Protoes.CS_PGroup_ExitPGroup obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_PGroup_ExitPGroup))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_PGroup_ExitPGroup), obj.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// All fields are passed through to extension data.
        /// </summary>
        private static Acme.Protoes.CS_PGroup_ExitPGroup Read(Acme.Protoes.CS_PGroup_ExitPGroup obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    obj = new Acme.Protoes.CS_PGroup_ExitPGroup();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new Acme.Protoes.CS_PGroup_ExitPGroup();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// CS_PGroup_GetPGroup has no known fields and is written as extension data alone.
        /// </summary>
        private static void Write(Acme.Protoes.CS_PGroup_GetPGroup obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_PGroup_GetPGroup))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_PGroup_GetPGroup), obj.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// All fields become extension data, and an empty payload yields a new instance.
        /// </summary>
        private static Acme.Protoes.CS_PGroup_GetPGroup Read(Acme.Protoes.CS_PGroup_GetPGroup obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    obj = new Acme.Protoes.CS_PGroup_GetPGroup();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new Acme.Protoes.CS_PGroup_GetPGroup();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes ToFriendId as the optional string field 1. A null id yields a message with no
        /// known fields.
        /// </summary>
        private static void Write(Acme.Protoes.CS_PGroup_InviteFriendToPGroup obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_PGroup_InviteFriendToPGroup))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_PGroup_InviteFriendToPGroup), obj.GetType());
            }
            string text = obj.ToFriendId;
            if (text != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads field 1 into ToFriendId and stores other numbers as extension data. With an empty
        /// payload and a null obj, the fallback returns a new instance with ToFriendId unset.
        /// </summary>
        private static Acme.Protoes.CS_PGroup_InviteFriendToPGroup Read(Acme.Protoes.CS_PGroup_InviteFriendToPGroup obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (obj == null)
                    {
                        obj = new Acme.Protoes.CS_PGroup_InviteFriendToPGroup();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
                if (obj == null)
                {
                    obj = new Acme.Protoes.CS_PGroup_InviteFriendToPGroup();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                string text = reader.ReadString();
                if (text != null)
                {
                    obj.ToFriendId = text;
                }
            }
            if (obj == null)
            {
                obj = new Acme.Protoes.CS_PGroup_InviteFriendToPGroup();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
    }
}
