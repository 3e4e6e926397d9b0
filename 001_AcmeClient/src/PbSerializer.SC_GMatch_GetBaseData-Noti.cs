/*
 * Encodes and decodes several match-related protobuf messages with protobuf-net's ProtoWriter and
 * ProtoReader, as overloads on the partial serializer model. Each Write method first rejects
 * subclasses, then emits fields in ascending field-number order and appends any stored extension
 * data last. Each Read method loops over field headers until the reader reports zero. It creates
 * the target object on the first field it sees and dispatches on the field number, and unknown
 * numbers go into extension data. Nested messages are written or read inside a length-delimited
 * sub-item by calling the overload for the nested type, so the room-votes message uses the
 * vote-entry overloads further down.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Acme.Client
{
  public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Writes SC_GMatch_GetBaseData as fields 1 to 4. Status and season are written even when they
    /// are zero. The end time is written only when it is non-null, and each room id gets its own
    /// field header.
    /// </summary>
    private static void Write(global::Acme.Protoes.SC_GMatch_GetBaseData obj, ProtoBuf.ProtoWriter writer)
    {
      // Only the exact type is accepted. A derived instance could carry members this writer does
      // not emit, so ThrowUnexpectedSubtype stops the write instead of silently dropping them.
      if((object) obj.GetType() != typeof (global::Acme.Protoes.SC_GMatch_GetBaseData))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_GMatch_GetBaseData), obj.GetType());
      global::Acme.Protoes.GMatch_MachStatus val1 = obj.GMatchStatus;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      // Each known underlying value 0–11 is written as that same varint, so a status with value 4
      // produces header 1 followed by 4. Any other underlying value, such as a cast 12, reaches
      // the default and throws through ThrowEnumException.
      switch((int)val1)
      {
        case 0:
          global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
          break;
        case 1:
          global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
          break;
        case 2:
          global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
          break;
        case 3:
          global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
          break;
        case 4:
          global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
          break;
        case 5:
          global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
          break;
        case 6:
          global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
          break;
        case 7:
          global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
          break;
        case 8:
          global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
          break;
        case 9:
          global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
          break;
        case 10:
          global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
          break;
        case 11:
          global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
          break;
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object) val1);
          break;
      }
      string val2 = obj.MachStatusEndTime;
      // A null end time omits field 2 entirely, and an empty string still writes a zero-length
      // field. A reader of a null end time therefore leaves MachStatusEndTime at the value the
      // object was built with.
      if(val2 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(val2, writer);
      }
      int val3 = obj.Season;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
      List<int> val4 = obj.RoomIdList;
      // Ids are written unpacked, with one field-4 header per element. For example, [7, 9] becomes
      // header 4, 7, header 4, 9. A null or empty list writes nothing for field 4.
      if(val4 != null)
      {
        List<int>.Enumerator enm = val4.GetEnumerator();
        while(enm.MoveNext())
        {
          int val5 = enm.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(val5, writer);
        }
      }
      // Re-emits bytes that an earlier Read kept for field numbers this code does not know, so
      // unknown fields survive a read-then-write round trip.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Decodes into obj when it is supplied, merging over its current values, or into a new
    /// instance when obj is null. The loop ends when ReadFieldHeader returns 0 at the end of the
    /// message or of the enclosing sub-item.
    /// </summary>
    private static global::Acme.Protoes.SC_GMatch_GetBaseData Read(global::Acme.Protoes.SC_GMatch_GetBaseData obj, ProtoBuf.ProtoReader reader)
    {
      // Holds the last status decoded. If field 1 never comes, the setter is never called and the
      // object keeps its constructed value. The MachStatus_None start value is never written to the
      // object.
      global::Acme.Protoes.GMatch_MachStatus val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_None;
      int num1;
      while((num1 = reader.ReadFieldHeader()) > 0)
      {
        int num2;
        switch(num1)
        {
          case 1:
            // The instance is created lazily on the first field of any kind and registered with
            // the reader through NoteObject. The same guard repeats in every case so that obj is
            // never null when a setter runs.
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetBaseData()), reader);
            num2 = reader.ReadInt32();
            // Maps wire numbers back to enum members one to one. A number outside 0–11 throws
            // through ThrowEnumException, which fails the whole read instead of storing an unknown
            // status.
            switch(num2)
            {
              case 0:
                val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_None;
                break;
              case 1:
                val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_Register;
                break;
              case 2:
                val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_Bet;
                break;
              case 3:
                val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_PreMatch_1;
                break;
              case 4:
                val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_Match_1;
                break;
              case 5:
                val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_Match_1_Settle;
                break;
              case 6:
                val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_PreMatch_2;
                break;
              case 7:
                val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_Match_2;
                break;
              case 8:
                val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_Match_2_Settle;
                break;
              case 9:
                val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_PreMatch_Final;
                break;
              case 10:
                val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_Match_Final;
                break;
              case 11:
                val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_End;
                break;
              default:
                reader.ThrowEnumException(typeof (global::Acme.Protoes.GMatch_MachStatus), num2);
                break;
            }
            // When field 1 appears more than once, each occurrence overwrites the property, so the
            // last one wins.
            obj.GMatchStatus = val1;
            continue;
          case 2:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetBaseData()), reader);
            string val2 = reader.ReadString();
            // A null result leaves the existing end time untouched instead of clearing it.
            if(val2 != null)
              obj.MachStatusEndTime = val2;
            continue;
          case 3:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetBaseData()), reader);
            num2 = reader.ReadInt32();
            obj.Season = num2;
            continue;
          case 4:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetBaseData()), reader);
            List<int> val3;
            // When the object already holds a list, decoded ids are appended to it. Merging into
            // an existing object therefore accumulates ids instead of replacing them.
            if((val3 = obj.RoomIdList) == null)
              val3 = new List<int>();
            // Both encodings are accepted. Unpacked input has varint wire type and one header per
            // value. Packed input has wire type String, with a length prefix followed by
            // back-to-back varints.
            if(reader.WireType != ProtoBuf.WireType.String)
            {
              num2 = reader.FieldNumber;
              // After each value, TryReadFieldHeader consumes the next header only if it carries
              // the same field number. For header 4, 7, header 4, 9, header 3, this loop reads 7
              // and 9, and then the outer loop reads header 3.
              do
                val3.Add(reader.ReadInt32());
              while(reader.TryReadFieldHeader(num2));
            }
            else
            {
              // StartSubItem limits reading to the length prefix, and HasSubValue stays true while
              // bytes remain inside it. For a length of 2 holding bytes for 7 and 9, both ids are
              // added, and EndSubItem then restores the outer position.
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                val3.Add(reader.ReadInt32());
              global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            }
            continue;
          default:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetBaseData()), reader);
            // Unknown field numbers are kept as raw extension data on the object, so the matching
            // Write can append them again.
            reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      // An input with no fields still yields a fresh instance rather than null.
      if(obj == null)
        global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetBaseData()), reader);
      return obj;
    }

    /// <summary>
    /// Writes ErrCode unconditionally as field 1. When RoomData is non-null, it is written as a
    /// length-delimited field 2 through the GMatch_GetRoomData overload.
    /// </summary>
    private static void Write(global::Acme.Protoes.SC_GMatch_GetRoomData obj, ProtoBuf.ProtoWriter writer)
    {
      if((object) obj.GetType() != typeof (global::Acme.Protoes.SC_GMatch_GetRoomData))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_GMatch_GetRoomData), obj.GetType());
      int val1 = obj.ErrCode;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
      global::Acme.Protoes.GMatch_GetRoomData val2 = obj.RoomData;
      if(val2 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        // StartSubItem opens a length-prefixed region for the nested message. EndSubItem closes it
        // once the nested Write has finished, so the token must be passed back to the same writer.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) val2, writer);
        global::Acme.Client.PbSerializer.Write(val2, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Decodes SC_GMatch_GetRoomData, using the same lazy-creation and extension-data pattern as
    /// the other readers.
    /// </summary>
    private static global::Acme.Protoes.SC_GMatch_GetRoomData Read(global::Acme.Protoes.SC_GMatch_GetRoomData obj, ProtoBuf.ProtoReader reader)
    {
      int num;
      while((num = reader.ReadFieldHeader()) > 0)
      {
        switch(num)
        {
          case 1:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetRoomData()), reader);
            int val1 = reader.ReadInt32();
            obj.ErrCode = val1;
            continue;
          case 2:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetRoomData()), reader);
            // The existing RoomData is handed to the nested Read. A second field-2 occurrence
            // therefore merges into the same nested object instead of replacing it.
            global::Acme.Protoes.GMatch_GetRoomData val2 = obj.RoomData;
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // The nested Read stops at the sub-item boundary set by StartSubItem. EndSubItem then
            // checks that boundary and returns the reader to the outer message.
            global::Acme.Protoes.GMatch_GetRoomData val3 = global::Acme.Client.PbSerializer.Read(val2, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            // A null result would leave any current RoomData in place.
            if(val3 != null)
              obj.RoomData = val3;
            continue;
          default:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetRoomData()), reader);
            reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      if(obj == null)
        global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetRoomData()), reader);
      return obj;
    }

    /// <summary>
    /// Writes ErrCode and RoomId unconditionally as fields 1 and 2. Each vote entry is then written
    /// as its own length-delimited field 3.
    /// </summary>
    private static void Write(global::Acme.Protoes.SC_GMatch_GetRoomVotes obj, ProtoBuf.ProtoWriter writer)
    {
      if((object) obj.GetType() != typeof (global::Acme.Protoes.SC_GMatch_GetRoomVotes))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_GMatch_GetRoomVotes), obj.GetType());
      int val1 = obj.ErrCode;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
      int val2 = obj.RoomId;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
      List<global::Acme.Protoes.SC_GMatch_GetRoomVotes.PlayerVoteNumData> val3 = obj.VoteNumDataList;
      if(val3 != null)
      {
        List<global::Acme.Protoes.SC_GMatch_GetRoomVotes.PlayerVoteNumData>.Enumerator enm = val3.GetEnumerator();
        while(enm.MoveNext())
        {
          global::Acme.Protoes.SC_GMatch_GetRoomVotes.PlayerVoteNumData val4 = enm.Current;
          // With two entries, the output is header 3 and a length-prefixed entry, then header 3
          // and a second length-prefixed entry.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) val4, writer);
          global::Acme.Client.PbSerializer.Write(val4, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Decodes SC_GMatch_GetRoomVotes, reading repeated field-3 entries through the
    /// PlayerVoteNumData overload.
    /// </summary>
    private static global::Acme.Protoes.SC_GMatch_GetRoomVotes Read(global::Acme.Protoes.SC_GMatch_GetRoomVotes obj, ProtoBuf.ProtoReader reader)
    {
      int num;
      while((num = reader.ReadFieldHeader()) > 0)
      {
        int num2;
        switch(num)
        {
          case 1:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetRoomVotes()), reader);
            num2 = reader.ReadInt32();
            obj.ErrCode = num2;
            continue;
          case 2:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetRoomVotes()), reader);
            num2 = reader.ReadInt32();
            obj.RoomId = num2;
            continue;
          case 3:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetRoomVotes()), reader);
            List<global::Acme.Protoes.SC_GMatch_GetRoomVotes.PlayerVoteNumData> val1;
            if((val1 = obj.VoteNumDataList) == null)
              val1 = new List<global::Acme.Protoes.SC_GMatch_GetRoomVotes.PlayerVoteNumData>();
            // The field number is saved so that TryReadFieldHeader keeps reading entries only
            // while consecutive headers repeat field 3.
            num2 = reader.FieldNumber;
            do
            {
              // Passing null makes each nested Read build a fresh entry, so consecutive entries
              // never merge into one another.
              global::Acme.Protoes.SC_GMatch_GetRoomVotes.PlayerVoteNumData val3 = (global::Acme.Protoes.SC_GMatch_GetRoomVotes.PlayerVoteNumData) null;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              global::Acme.Protoes.SC_GMatch_GetRoomVotes.PlayerVoteNumData val4 = global::Acme.Client.PbSerializer.Read(val3, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
              // Entries are appended in wire order, and a list already on the object gains the new
              // entries after its existing ones.
              val1.Add(val4);
            }
            while(reader.TryReadFieldHeader(num2));
            continue;
          default:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetRoomVotes()), reader);
            reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      if(obj == null)
        global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetRoomVotes()), reader);
      return obj;
    }

    /// <summary>
    /// Writes one vote entry. VoteKey is written as field 1 only when it is non-null, and VoteNum
    /// is always written as field 2, even when it is zero.
    /// </summary>
    private static void Write(global::Acme.Protoes.SC_GMatch_GetRoomVotes.PlayerVoteNumData obj, ProtoBuf.ProtoWriter writer)
    {
      if((object) obj.GetType() != typeof (global::Acme.Protoes.SC_GMatch_GetRoomVotes.PlayerVoteNumData))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_GMatch_GetRoomVotes.PlayerVoteNumData), obj.GetType());
      string val1 = obj.VoteKey;
      if(val1 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(val1, writer);
      }
      int val2 = obj.VoteNum;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
      global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Decodes one vote entry inside the sub-item opened by the caller, so ReadFieldHeader returns
    /// 0 at the end of that entry.
    /// </summary>
    private static global::Acme.Protoes.SC_GMatch_GetRoomVotes.PlayerVoteNumData Read(global::Acme.Protoes.SC_GMatch_GetRoomVotes.PlayerVoteNumData obj, ProtoBuf.ProtoReader reader)
    {
      int num;
      while((num = reader.ReadFieldHeader()) > 0)
      {
        switch(num)
        {
          case 1:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetRoomVotes.PlayerVoteNumData()), reader);
            string val1 = reader.ReadString();
            // A null string keeps the current VoteKey, so an entry created here keeps its
            // constructed key value.
            if(val1 != null)
              obj.VoteKey = val1;
            continue;
          case 2:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetRoomVotes.PlayerVoteNumData()), reader);
            int val2 = reader.ReadInt32();
            obj.VoteNum = val2;
            continue;
          default:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetRoomVotes.PlayerVoteNumData()), reader);
            reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      if(obj == null)
        global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetRoomVotes.PlayerVoteNumData()), reader);
      return obj;
    }

    /// <summary>
    /// Writes the same first four fields as SC_GMatch_GetBaseData, then IsRegistered as field 5,
    /// RoomId as field 6 and the voted player ids as field 11. This writer emits nothing for
    /// numbers 7 to 10.
    /// </summary>
    private static void Write(global::Acme.Protoes.SC_GMatch_GetSelfMatchData obj, ProtoBuf.ProtoWriter writer)
    {
      if((object) obj.GetType() != typeof (global::Acme.Protoes.SC_GMatch_GetSelfMatchData))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_GMatch_GetSelfMatchData), obj.GetType());
      global::Acme.Protoes.GMatch_MachStatus val1 = obj.GMatchStatus;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      // Uses the same enum mapping as the base-data writer, where values 0–11 pass through
      // unchanged and anything else throws.
      switch((int)val1)
      {
        case 0:
          global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
          break;
        case 1:
          global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
          break;
        case 2:
          global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
          break;
        case 3:
          global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
          break;
        case 4:
          global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
          break;
        case 5:
          global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
          break;
        case 6:
          global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
          break;
        case 7:
          global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
          break;
        case 8:
          global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
          break;
        case 9:
          global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
          break;
        case 10:
          global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
          break;
        case 11:
          global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
          break;
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object) val1);
          break;
      }
      string val2 = obj.MachStatusEndTime;
      if(val2 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(val2, writer);
      }
      int val3 = obj.Season;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
      List<int> val4 = obj.RoomIdList;
      if(val4 != null)
      {
        List<int>.Enumerator enm1 = val4.GetEnumerator();
        while(enm1.MoveNext())
        {
          int val5 = enm1.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(val5, writer);
        }
      }
      bool val6 = obj.IsRegistered;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
      // The flag is written as varint 0 or 1 even when it is false, so field 5 is always present.
      global::ProtoBuf.ProtoWriter.WriteBoolean(val6, writer);
      int val7 = obj.RoomId;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val7, writer);
      List<string> val8 = obj.MyVotePlayerIdList;
      // Each player id string gets its own field-11 header, and a null or empty list writes
      // nothing.
      if(val8 != null)
      {
        List<string>.Enumerator enm2 = val8.GetEnumerator();
        while(enm2.MoveNext())
        {
          string val9 = enm2.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(val9, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Decodes SC_GMatch_GetSelfMatchData. The field cases mirror the writer, including the gap
    /// between field 6 and field 11.
    /// </summary>
    private static global::Acme.Protoes.SC_GMatch_GetSelfMatchData Read(global::Acme.Protoes.SC_GMatch_GetSelfMatchData obj, ProtoBuf.ProtoReader reader)
    {
      // The status only reaches the object through the setter in case 1, so a message without
      // field 1 leaves GMatchStatus as constructed.
      global::Acme.Protoes.GMatch_MachStatus val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_None;
      int num1;
      while((num1 = reader.ReadFieldHeader()) > 0)
      {
        int num2;
        switch(num1)
        {
          case 1:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetSelfMatchData()), reader);
            num2 = reader.ReadInt32();
            switch(num2)
            {
              case 0:
                val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_None;
                break;
              case 1:
                val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_Register;
                break;
              case 2:
                val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_Bet;
                break;
              case 3:
                val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_PreMatch_1;
                break;
              case 4:
                val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_Match_1;
                break;
              case 5:
                val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_Match_1_Settle;
                break;
              case 6:
                val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_PreMatch_2;
                break;
              case 7:
                val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_Match_2;
                break;
              case 8:
                val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_Match_2_Settle;
                break;
              case 9:
                val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_PreMatch_Final;
                break;
              case 10:
                val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_Match_Final;
                break;
              case 11:
                val1 = global::Acme.Protoes.GMatch_MachStatus.MachStatus_End;
                break;
              default:
                reader.ThrowEnumException(typeof (global::Acme.Protoes.GMatch_MachStatus), num2);
                break;
            }
            obj.GMatchStatus = val1;
            continue;
          case 2:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetSelfMatchData()), reader);
            string val2 = reader.ReadString();
            if(val2 != null)
              obj.MachStatusEndTime = val2;
            continue;
          case 3:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetSelfMatchData()), reader);
            num2 = reader.ReadInt32();
            obj.Season = num2;
            continue;
          case 4:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetSelfMatchData()), reader);
            List<int> val3;
            if((val3 = obj.RoomIdList) == null)
              val3 = new List<int>();
            if(reader.WireType != ProtoBuf.WireType.String)
            {
              num2 = reader.FieldNumber;
              do
                val3.Add(reader.ReadInt32());
              while(reader.TryReadFieldHeader(num2));
            }
            else
            {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                val3.Add(reader.ReadInt32());
              global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            }
            continue;
          case 5:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetSelfMatchData()), reader);
            // Any nonzero varint decodes as true.
            bool val4 = reader.ReadBoolean();
            obj.IsRegistered = val4;
            continue;
          case 6:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetSelfMatchData()), reader);
            num2 = reader.ReadInt32();
            obj.RoomId = num2;
            continue;
          case 11:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetSelfMatchData()), reader);
            List<string> val5;
            if((val5 = obj.MyVotePlayerIdList) == null)
              val5 = new List<string>();
            // Strings are length-delimited and so cannot be packed. Only the repeated-header form
            // is read here, with each TryReadFieldHeader match adding one more string in wire
            // order.
            num2 = reader.FieldNumber;
            do
              val5.Add(reader.ReadString());
            while(reader.TryReadFieldHeader(num2));
            continue;
          default:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetSelfMatchData()), reader);
            // Fields 7 to 10 and any other number not listed above land here as extension data.
            reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      if(obj == null)
        global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Acme.Protoes.SC_GMatch_GetSelfMatchData()), reader);
      return obj;
    }

    /// <summary>
    /// Writes SC_GMatch_Noti, which has a single optional Content string as field 1 followed by
    /// extension data. With null content and no stored extension data, the output is empty.
    /// </summary>
    private static void Write(global::Acme.Protoes.SC_GMatch_Noti obj, ProtoBuf.ProtoWriter writer)
    {
      if((object) obj.GetType() != typeof (global::Acme.Protoes.SC_GMatch_Noti))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_GMatch_Noti), obj.GetType());
      string val1 = obj.Content;
      if(val1 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(val1, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }
  }
}
