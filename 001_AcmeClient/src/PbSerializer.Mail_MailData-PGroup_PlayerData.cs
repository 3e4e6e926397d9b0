/*
 * Converts protobuf wire data into mail, enum, extension key/value, trumpet, broadcast,
 * registration and player-group objects, and converts those objects back into wire data, as static
 * routines on a partial TypeModel. Each message Read loops over field headers until
 * ReadFieldHeader returns 0, creates its object on the first field or at the end, and stores
 * unknown field numbers in the object's extension data. Each message Write rejects derived types,
 * emits its fields in number order, then appends that extension data so unknown fields survive a
 * round trip. Nested messages go through StartSubItem/EndSubItem pairs around the matching Read or
 * Write overload, picked by the static type of the first argument. Enum values outside the listed
 * cases throw in both directions.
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
    /// <summary>
    /// Fills obj from one MailData message, or a new instance when obj is null. Fields absent from
    /// the input keep whatever obj already held, so passing an existing object merges the input
    /// into it.
    /// </summary>
    private static Mail_MailData Read(Mail_MailData obj, ProtoReader source)
    {
      // These holders sit outside the loop so the enum cases can assign through them. Each holder
      // is copied into obj only after its switch has matched a listed value.
      Mail_MailType typedEnum = default(Mail_MailType);
      Mail_MailStatus typedEnum0 = default(Mail_MailStatus);
      int fieldNumber;
      // A return of 0 means the end of the current message or sub-item and stops the loop. Fields
      // may arrive in any order, and a scalar field seen twice overwrites its earlier value.
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        global::System.String tmpValue;
        switch (fieldNumber)
        {
          case 1:
            {
              // The instance is created on the first field actually seen. NoteObject registers it
              // with the reader before any of its fields are filled.
              if (obj == null)
                ProtoReader.NoteObject(obj = new Mail_MailData(), source);
              tmpValue = source.ReadString();
              // A null result leaves the existing MailId in place instead of clearing it. The
              // other string fields below follow the same rule.
              if (tmpValue != null)
                obj.MailId = tmpValue;
            }
            continue;
          case 2:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new Mail_MailData(), source);
              tmpValue = source.ReadString();
              if (tmpValue != null)
                obj.SenderId = tmpValue;
            }
            continue;
          case 3:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new Mail_MailData(), source);
              tmpValue = source.ReadString();
              if (tmpValue != null)
                obj.SenderName = tmpValue;
            }
            continue;
          case 4:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new Mail_MailData(), source);
              // The varint value is stored unconditionally, so a field that is present with value
              // 0 overwrites a value obj already held.
              global::System.Int32 tmpValue0 = source.ReadInt32();
              obj.SenderHeadId = tmpValue0;
            }
            continue;
          case 5:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new Mail_MailData(), source);
              // RcvTimestamp is read as a 64-bit varint and also overwrites unconditionally.
              global::System.Int64 tmpValue1 = source.ReadInt64();
              obj.RcvTimestamp = tmpValue1;
            }
            continue;
          case 6:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new Mail_MailData(), source);
              int enumValue = source.ReadInt32();
              // Only the four listed values are accepted. For example, 65537 becomes the matching
              // Mail_MailType, while 2 reaches ThrowEnumException, so a message with an unlisted
              // mail type fails to read rather than storing an unknown enum value.
              switch (enumValue)
              {
                case 65537: typedEnum = (Mail_MailType)65537; break;
                case 131071: typedEnum = (Mail_MailType)131071; break;
                case 196607: typedEnum = (Mail_MailType)196607; break;
                case 268435455: typedEnum = (Mail_MailType)268435455; break;
                default: source.ThrowEnumException(typeof(Mail_MailType), enumValue); break;
              }
              obj.MailType = typedEnum;
            }
            continue;
          case 7:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new Mail_MailData(), source);
              tmpValue = source.ReadString();
              if (tmpValue != null)
                obj.Title = tmpValue;
            }
            continue;
          case 8:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new Mail_MailData(), source);
              int enumValue = source.ReadInt32();
              // Only statuses 1 to 3 are accepted. A wire value of 0 throws here even though it
              // equals default(Mail_MailStatus).
              switch (enumValue)
              {
                case 1: typedEnum0 = (Mail_MailStatus)1; break;
                case 2: typedEnum0 = (Mail_MailStatus)2; break;
                case 3: typedEnum0 = (Mail_MailStatus)3; break;
                default: source.ThrowEnumException(typeof(Mail_MailStatus), enumValue); break;
              }
              obj.MailStatus = typedEnum0;
            }
            continue;
          case 9:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new Mail_MailData(), source);
              tmpValue = source.ReadString();
              if (tmpValue != null)
                obj.Content = tmpValue;
            }
            continue;
          case 10:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new Mail_MailData(), source);
              global::System.Int32 tmpValue0 = source.ReadInt32();
              obj.MailTemplateId = tmpValue0;
            }
            continue;
          case 11:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new Mail_MailData(), source);
              tmpValue = source.ReadString();
              if (tmpValue != null)
                obj.TitleArgs = tmpValue;
            }
            continue;
          case 12:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new Mail_MailData(), source);
              tmpValue = source.ReadString();
              if (tmpValue != null)
                obj.ContentArgs = tmpValue;
            }
            continue;
          case 13:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new Mail_MailData(), source);
              // When obj.TCList already holds a list, the decoded entries are appended after its
              // existing ones rather than replacing them.
              List<global::Acme.Protoes.TC> list = obj.TCList;
              if (list == null)
                list = new List<global::Acme.Protoes.TC>();
              // Field 13 is remembered so that TryReadFieldHeader below keeps consuming entries
              // only while the next header carries this same number.
              int num = source.FieldNumber;
              // Consecutive field-13 entries are read in one pass. Each entry is length-delimited:
              // StartSubItem confines the reader to that entry's bytes, and the TC overload of
              // Read builds a fresh instance from a null argument. EndSubItem then returns the
              // reader to the enclosing message.
              do
              {
                List<global::Acme.Protoes.TC> @value = list;
                SubItemToken token = ProtoReader.StartSubItem(source);
                global::Acme.Protoes.TC value0 = Read((global::Acme.Protoes.TC)null, source);
                ProtoReader.EndSubItem(token, source);
                @value.Add(value0);
              } while (source.TryReadFieldHeader(num));
            }
            continue;
          case 14:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new Mail_MailData(), source);
              // IsPickedup is read as a varint boolean and overwrites unconditionally, like the
              // integer fields.
              global::System.Boolean tmpValue2 = source.ReadBoolean();
              obj.IsPickedup = tmpValue2;
            }
            continue;
          default:
            {
              // Any field number not listed above goes into obj's extension data instead of being
              // discarded, so a later Write of this object can emit it again.
              if (obj == null)
                ProtoReader.NoteObject(obj = new Mail_MailData(), source);
              source.AppendExtensionData(obj);
            }
            continue;
        }
      }
      // For an empty message the loop never runs. This step still creates an instance, so the
      // method does not return null.
      if (obj == null)
        ProtoReader.NoteObject(obj = new Mail_MailData(), source);

      return obj;
    }
    /// <summary>
    /// Writes a bare status as field 1 with varint wire type. The header byte is (1 &lt;&lt; 3) | 0
    /// = 8, followed by the value; for example, status 2 becomes the two bytes 8, 2.
    /// </summary>
    private static void Write(Mail_MailStatus value, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      switch ((int)value)
      {
        case 1:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case 2:
          ProtoWriter.WriteInt32(2, dest);
          break;
        case 3:
          ProtoWriter.WriteInt32(3, dest);
          break;
        default:
          // Any other value, 0 included, throws instead of being written. By this point the header
          // has already been written to dest.
          ProtoWriter.ThrowEnumException(dest, value);
          break;
      }
    }

    /// <summary>
    /// The obj argument is never read; it only selects this overload. The result holds the enum
    /// default until a listed case replaces it, and unlisted values leave through
    /// ThrowEnumException.
    /// </summary>
    private static Mail_MailStatus Read(Mail_MailStatus obj, ProtoReader source)
    {

      Mail_MailStatus result = default(Mail_MailStatus);
      int enumValue = source.ReadInt32();
      switch (enumValue)
      {
        case 1: result = (Mail_MailStatus)1; break;
        case 2: result = (Mail_MailStatus)2; break;
        case 3: result = (Mail_MailStatus)3; break;
        default: source.ThrowEnumException(typeof(Mail_MailStatus), enumValue); break;
      }
      return result;
    }

    /// <summary>
    /// Writes a bare mail type as field 1 (header byte 8). The larger values need several varint
    /// bytes, at 7 bits each: 65537 takes 17 bits, so 3 bytes, and 268435455 takes 28 bits, so 4
    /// bytes.
    /// </summary>
    private static void Write(Mail_MailType value, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      switch ((int)value)
      {
        case 65537:
          ProtoWriter.WriteInt32(65537, dest);
          break;
        case 131071:
          ProtoWriter.WriteInt32(131071, dest);
          break;
        case 196607:
          ProtoWriter.WriteInt32(196607, dest);
          break;
        case 268435455:
          ProtoWriter.WriteInt32(268435455, dest);
          break;
        default:
          // The header is already in dest when an unlisted value, including 0, throws here.
          ProtoWriter.ThrowEnumException(dest, value);
          break;
      }
    }
    /// <summary>
    /// Mirrors the Write above. It reads one varint, accepts only the four listed values, and
    /// ignores obj.
    /// </summary>
    private static Mail_MailType Read(Mail_MailType obj, ProtoReader source)
    {
      Mail_MailType result = default(Mail_MailType);
      int enumValue = source.ReadInt32();
      switch (enumValue)
      {
        case 65537: result = (Mail_MailType)65537; break;
        case 131071: result = (Mail_MailType)131071; break;
        case 196607: result = (Mail_MailType)196607; break;
        case 268435455: result = (Mail_MailType)268435455; break;
        default: source.ThrowEnumException(typeof(Mail_MailType), enumValue); break;
      }
      return result;
    }

    /// <summary>
    /// Writes a bare extension key as field 1 (header byte 8) and accepts only values 1 to 4.
    /// </summary>
    private static void Write(Misc_ExtElemKey value, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      switch ((int)value)
      {
        case 1:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case 2:
          ProtoWriter.WriteInt32(2, dest);
          break;
        case 3:
          ProtoWriter.WriteInt32(3, dest);
          break;
        case 4:
          ProtoWriter.WriteInt32(4, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, value);
          break;
      }
    }

    /// <summary>
    /// Reads one varint into Misc_ExtElemKey, accepting only 1 to 4, and ignores obj.
    /// </summary>
    private static Misc_ExtElemKey Read(Misc_ExtElemKey obj, ProtoReader source)
    {

      Misc_ExtElemKey result = default(Misc_ExtElemKey);
      int enumValue = source.ReadInt32();
      switch (enumValue)
      {
        case 1: result = (Misc_ExtElemKey)1; break;
        case 2: result = (Misc_ExtElemKey)2; break;
        case 3: result = (Misc_ExtElemKey)3; break;
        case 4: result = (Misc_ExtElemKey)4; break;
        default: source.ThrowEnumException(typeof(Misc_ExtElemKey), enumValue); break;
      }
      return result;
    }
    /// <summary>
    /// Writes Key as field 1 and Val as field 2, then the extension data that a previous Read kept
    /// for unknown fields.
    /// </summary>
    private static void Write(Misc_ExtElemKeyVal obj, ProtoWriter dest)
    {
      // An instance of a derived type is rejected through ThrowUnexpectedSubtype before anything
      // is written.
      if (obj.GetType() != typeof(Misc_ExtElemKeyVal))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(Misc_ExtElemKeyVal), obj.GetType());
      }
      {
        global::Acme.Protoes.Misc_ExtElemKey tmpValue = obj.Key;
        // Key is written every time, even at its default. Because the header comes before the
        // value check, an unlisted key throws after header byte 8 is already in dest.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch ((int)tmpValue)
        {
          case 1:
            ProtoWriter.WriteInt32(1, dest);
            break;
          case 2:
            ProtoWriter.WriteInt32(2, dest);
            break;
          case 3:
            ProtoWriter.WriteInt32(3, dest);
            break;
          case 4:
            ProtoWriter.WriteInt32(4, dest);
            break;
          default:
            ProtoWriter.ThrowEnumException(dest, tmpValue);
            break;
        }
      }
      {
        global::System.String tmpValue = obj.Val;
        // A null Val leaves out field 2 entirely, and a reader then keeps Val as it was. Otherwise
        // the header byte is (2 << 3) | 2 = 18, followed by a length prefix and the UTF-8 bytes.
        if (tmpValue != null)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          ProtoWriter.WriteString(tmpValue, dest);
        }
      }
      // Extension data is written after the known fields, so an unknown field comes out later than
      // it may have arrived.
      ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Fills obj with Key and Val, or builds a new instance when obj is null. Unknown fields go to
    /// extension data, and an empty message still yields an instance.
    /// </summary>
    private static Misc_ExtElemKeyVal Read(Misc_ExtElemKeyVal obj, ProtoReader source)
    {
      Misc_ExtElemKey typedEnum = default(Misc_ExtElemKey);
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new Misc_ExtElemKeyVal(), source);
              // The key is validated against 1 to 4 before it is stored, so obj.Key never receives
              // an unlisted value from this path.
              int enumValue = source.ReadInt32();
              switch (enumValue)
              {
                case 1: typedEnum = (Misc_ExtElemKey)1; break;
                case 2: typedEnum = (Misc_ExtElemKey)2; break;
                case 3: typedEnum = (Misc_ExtElemKey)3; break;
                case 4: typedEnum = (Misc_ExtElemKey)4; break;
                default: source.ThrowEnumException(typeof(Misc_ExtElemKey), enumValue); break;
              }
              obj.Key = typedEnum;
            }
            continue;
          case 2:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new Misc_ExtElemKeyVal(), source);
              global::System.String tmpValue = source.ReadString();
              if (tmpValue != null)
                obj.Val = tmpValue;
            }
            continue;
          default:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new Misc_ExtElemKeyVal(), source);
              source.AppendExtensionData(obj);
            }
            continue;
        }
      }
      if (obj == null)
        ProtoReader.NoteObject(obj = new Misc_ExtElemKeyVal(), source);

      return obj;
    }
    /// <summary>
    /// SenderId, NickName and Content are written only when non-null. HeadId and SendTime are
    /// written every time, so a zero value still costs a header byte and a one-byte varint.
    /// </summary>
    private static void Write(Misc_Extend_TrumpetContent obj, ProtoWriter dest)
    {
      if (obj.GetType() != typeof(Misc_Extend_TrumpetContent))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(Misc_Extend_TrumpetContent), obj.GetType());
      }
      {
        global::System.String tmpValue = obj.SenderId;
        if (tmpValue != null)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          ProtoWriter.WriteString(tmpValue, dest);
        }
      }
      {
        global::System.String tmpValue = obj.NickName;
        if (tmpValue != null)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          ProtoWriter.WriteString(tmpValue, dest);
        }
      }
      {
        global::System.Int32 tmpValue = obj.HeadId;
        // The header byte is (3 << 3) | 0 = 24. A negative HeadId is sign-extended to 64 bits in
        // the varint and takes ten bytes.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmpValue, dest);
      }
      {
        // SendTime goes out as a 64-bit varint under header byte (4 << 3) | 0 = 32.
        global::System.Int64 tmpValue = obj.SendTime;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt64(tmpValue, dest);
      }
      {
        global::System.String tmpValue = obj.Content;
        if (tmpValue != null)
        {
          ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
          ProtoWriter.WriteString(tmpValue, dest);
        }
      }
      ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirrors the Write above, field for field. Strings are kept only when non-null, while HeadId
    /// and SendTime overwrite whenever their fields appear.
    /// </summary>
    private static Misc_Extend_TrumpetContent Read(Misc_Extend_TrumpetContent obj, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new Misc_Extend_TrumpetContent(), source);
              global::System.String tmpValue = source.ReadString();
              if (tmpValue != null)
                obj.SenderId = tmpValue;
            }
            continue;
          case 2:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new Misc_Extend_TrumpetContent(), source);
              global::System.String tmpValue = source.ReadString();
              if (tmpValue != null)
                obj.NickName = tmpValue;
            }
            continue;
          case 3:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new Misc_Extend_TrumpetContent(), source);
              global::System.Int32 tmpValue0 = source.ReadInt32();
              obj.HeadId = tmpValue0;
            }
            continue;
          case 4:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new Misc_Extend_TrumpetContent(), source);
              global::System.Int64 tmpValue1 = source.ReadInt64();
              obj.SendTime = tmpValue1;
            }
            continue;
          case 5:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new Misc_Extend_TrumpetContent(), source);
              global::System.String tmpValue = source.ReadString();
              if (tmpValue != null)
                obj.Content = tmpValue;
            }
            continue;
          default:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new Misc_Extend_TrumpetContent(), source);
              source.AppendExtensionData(obj);
            }
            continue;
        }
      }
      if (obj == null)
        ProtoReader.NoteObject(obj = new Misc_Extend_TrumpetContent(), source);

      return obj;
    }
    /// <summary>
    /// Data is a nested message written as length-delimited field 1 (header byte 10). StartSubItem
    /// and EndSubItem bracket the body written by the Global_Noti_ByteMsgData overload, so the
    /// body's byte length is emitted ahead of it. A null Data omits the field.
    /// </summary>
    private static void Write(NC_Sys_BroadCastToClient obj, ProtoWriter dest)
    {
      if (obj.GetType() != typeof(NC_Sys_BroadCastToClient))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(NC_Sys_BroadCastToClient), obj.GetType());
      }
      {
        global::Acme.Protoes.Global_Noti_ByteMsgData tmpValue = obj.Data;
        if (tmpValue != null)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem(tmpValue, dest);
          Write(tmpValue, dest);
          ProtoWriter.EndSubItem(token, dest);

        }
      }
      ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the single Data field into obj, or into a new instance when obj is null. Other field
    /// numbers go to extension data.
    /// </summary>
    private static NC_Sys_BroadCastToClient Read(NC_Sys_BroadCastToClient obj, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new NC_Sys_BroadCastToClient(), source);
              // The current Data is handed to the nested Read, so a second occurrence of field 1
              // merges into the same object rather than replacing it.
              global::Acme.Protoes.Global_Noti_ByteMsgData tmpValue = obj.Data;
              SubItemToken token = ProtoReader.StartSubItem(source);
              tmpValue = Read(tmpValue, source);
              ProtoReader.EndSubItem(token, source);
              if (tmpValue != null)
                obj.Data = tmpValue;
            }
            continue;
          default:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new NC_Sys_BroadCastToClient(), source);
              source.AppendExtensionData(obj);
            }
            continue;
        }
      }
      if (obj == null)
        ProtoReader.NoteObject(obj = new NC_Sys_BroadCastToClient(), source);

      return obj;
    }
    /// <summary>
    /// Writes Password as string field 1 (header byte 10) only when it is non-null, then appends
    /// extension data.
    /// </summary>
    private static void Write(NS_Sys_RegisterNotiServer obj, ProtoWriter dest)
    {
      if (obj.GetType() != typeof(NS_Sys_RegisterNotiServer))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(NS_Sys_RegisterNotiServer), obj.GetType());
      }
      {
        global::System.String tmpValue = obj.Password;
        if (tmpValue != null)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          ProtoWriter.WriteString(tmpValue, dest);
        }
      }
      ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads Password from field 1, keeping the existing value when the string read is null.
    /// Everything else goes to extension data.
    /// </summary>
    private static NS_Sys_RegisterNotiServer Read(NS_Sys_RegisterNotiServer obj, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new NS_Sys_RegisterNotiServer(), source);
              global::System.String tmpValue = source.ReadString();
              if (tmpValue != null)
                obj.Password = tmpValue;
            }
            continue;
          default:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new NS_Sys_RegisterNotiServer(), source);
              source.AppendExtensionData(obj);
            }
            continue;
        }
      }
      if (obj == null)
        ProtoReader.NoteObject(obj = new NS_Sys_RegisterNotiServer(), source);

      return obj;
    }
    /// <summary>
    /// Writes the two player entries as nested messages in fields 1 and 2, both through the
    /// PGroup_PlayerData overload of Write. Either entry is skipped when it is null.
    /// </summary>
    private static void Write(PGroup_PGroupData obj, ProtoWriter dest)
    {
      if (obj.GetType() != typeof(PGroup_PGroupData))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(PGroup_PGroupData), obj.GetType());
      }
      {
        global::Acme.Protoes.PGroup_PlayerData tmpValue = obj.FirstPlayerData;
        if (tmpValue != null)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem(tmpValue, dest);
          Write(tmpValue, dest);
          ProtoWriter.EndSubItem(token, dest);

        }
      }
      {
        global::Acme.Protoes.PGroup_PlayerData tmpValue = obj.SecondPlayerData;
        if (tmpValue != null)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem(tmpValue, dest);
          Write(tmpValue, dest);
          ProtoWriter.EndSubItem(token, dest);

        }
      }
      ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads both player slots as length-delimited sub-items. An empty message still produces an
    /// instance, with both slots as the constructor left them.
    /// </summary>
    private static PGroup_PGroupData Read(PGroup_PGroupData obj, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new PGroup_PGroupData(), source);
              // The existing FirstPlayerData is passed in, so its fields are merged with the
              // incoming ones rather than replaced wholesale. The second slot below works the same
              // way.
              global::Acme.Protoes.PGroup_PlayerData tmpValue = obj.FirstPlayerData;
              SubItemToken token = ProtoReader.StartSubItem(source);
              tmpValue = Read(tmpValue, source);
              ProtoReader.EndSubItem(token, source);
              if (tmpValue != null)
                obj.FirstPlayerData = tmpValue;
            }
            continue;
          case 2:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new PGroup_PGroupData(), source);
              global::Acme.Protoes.PGroup_PlayerData tmpValue = obj.SecondPlayerData;
              SubItemToken token = ProtoReader.StartSubItem(source);
              tmpValue = Read(tmpValue, source);
              ProtoReader.EndSubItem(token, source);
              if (tmpValue != null)
                obj.SecondPlayerData = tmpValue;
            }
            continue;
          default:
            {
              if (obj == null)
                ProtoReader.NoteObject(obj = new PGroup_PGroupData(), source);
              source.AppendExtensionData(obj);
            }
            continue;
        }
      }
      if (obj == null)
        ProtoReader.NoteObject(obj = new PGroup_PGroupData(), source);

      return obj;
    }
    /// <summary>
    /// Writes PlayerId, HeadId, NickName, AccPointCnt and DefaultChaId as fields 2 through 6; no
    /// field 1 is emitted. The two strings are optional, and the three integers are written even
    /// when they are zero.
    /// </summary>
    private static void Write(PGroup_PlayerData obj, ProtoWriter dest)
    {
      if (obj.GetType() != typeof(PGroup_PlayerData))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(PGroup_PlayerData), obj.GetType());
      }
      {
        global::System.String tmpValue = obj.PlayerId;
        if (tmpValue != null)
        {
          // The header byte is (2 << 3) | 2 = 18, followed by the length prefix and the UTF-8 text
          // of PlayerId.
          ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          ProtoWriter.WriteString(tmpValue, dest);
        }
      }
      {
        global::System.Int32 tmpValue = obj.HeadId;
        // The header byte is (3 << 3) | 0 = 24. As elsewhere, a negative int takes a ten-byte
        // varint.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmpValue, dest);
      }
      {
        global::System.String tmpValue = obj.NickName;
        if (tmpValue != null)
        {
          ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
          ProtoWriter.WriteString(tmpValue, dest);
        }
      }
      {
        // The header byte is (5 << 3) | 0 = 40. For example, AccPointCnt 300 follows it as the two
        // varint bytes 172, 2.
        global::System.Int32 tmpValue = obj.AccPointCnt;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmpValue, dest);
      }
      {
        global::System.Int32 tmpValue = obj.DefaultChaId;
        // The header byte is (6 << 3) | 0 = 48, followed by DefaultChaId as a varint.
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmpValue, dest);
      }
      // Extension data kept from an earlier Read follows field 6, so unknown fields are preserved
      // when the object is sent again.
      ProtoWriter.AppendExtensionData(obj, dest);
    }
  }
}
