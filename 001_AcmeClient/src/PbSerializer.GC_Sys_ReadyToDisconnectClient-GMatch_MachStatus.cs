/*
 * Converts several game message types to and from the protocol buffer wire format, inside a
 * partial serializer that derives from the protobuf-net TypeModel. Each message type has a Write
 * method and a Read method. Write emits the fields as numbered tags and then any stored unknown
 * fields. Read loops over incoming field headers until the current message ends. Nested messages
 * and repeated elements go through the matching Write or Read overload between StartSubItem and
 * EndSubItem, so each call pair must stay balanced on the same writer or reader. An enum overload
 * writes machine states with fixed wire numbers.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace Acme.Client {
  public sealed partial class PbSerializer : TypeModel {
    /// <summary>
    /// Merges a payload into instance, or into a new object when instance is null, and returns the
    /// result. Field 1 is read as a 32-bit integer, and a repeat overwrites the earlier value, so
    /// field 1 values 3 then 5 leave DisconnectReason at 5.
    /// </summary>
    private static global::Acme.Protoes.GC_Sys_ReadyToDisconnectClient Read(global::Acme.Protoes.GC_Sys_ReadyToDisconnectClient instance, ProtoReader reader)
    {
      int num;
      // ReadFieldHeader returns 0 at the end of the input or of the enclosing sub-item, which ends
      // the loop. A positive result is the field number, so tag byte 8 decodes to field 1 with the
      // varint wire type.
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch(num)
        {
          case 1:
            // The object is created only when the first field is seen, and NoteObject registers it
            // with the reader before any value is assigned.
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.GC_Sys_ReadyToDisconnectClient(), reader);
            int tmp = reader.ReadInt32();
            instance.DisconnectReason = tmp;
            break;
          default:
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.GC_Sys_ReadyToDisconnectClient(), reader);
            // Unknown field numbers are kept rather than dropped: their raw bytes are stored as
            // extension data on the instance, so a later Write can emit them again.
            reader.AppendExtensionData(instance);
            break;
        }
      }
      // With an empty payload the loop never runs, so this still returns a new object rather than
      // null.
      if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.GC_Sys_ReadyToDisconnectClient(), reader);
      return instance;
    }

    /// <summary>
    /// Writes a byte-message notice: the integer id, then the optional byte array.
    /// </summary>
    private static void Write(global::Acme.Protoes.Global_Noti_ByteMsgData instance, ProtoWriter writer)
    {
      // Type objects are compared by reference, so only the exact class passes. Any subclass goes
      // to ThrowUnexpectedSubtype, because this method writes only this class's fields.
      if((object)instance.GetType() != (object)typeof(global::Acme.Protoes.Global_Noti_ByteMsgData))
      {
        ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Global_Noti_ByteMsgData), instance.GetType());
      }
      int num;
      byte[] arr;
      num = instance.MsgId;
      // MsgId is written even when it is 0, so the field is always present on the wire. Its header
      // byte is (1 << 3) | 0 = 8.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(num, writer);
      arr = instance.Extend;
      // A null array writes nothing, while an empty array still writes header 18 followed by a
      // zero length.
      if(arr != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        ProtoWriter.WriteBytes(arr, writer);
      }
      // Stored unknown fields are written after the known ones, so fields kept by an earlier Read
      // survive a round trip.
      ProtoWriter.AppendExtensionData(instance, writer);
    }
    private static global::Acme.Protoes.Global_Noti_ByteMsgData Read(global::Acme.Protoes.Global_Noti_ByteMsgData instance, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch(num)
        {
          case 1:
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_Noti_ByteMsgData(), reader);
            int tmp = reader.ReadInt32();
            instance.MsgId = tmp;
            break;
          case 2:
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_Noti_ByteMsgData(), reader);
            // AppendBytes receives the current Extend value, so a second occurrence of field 2
            // adds its bytes to those already held instead of replacing them.
            byte[] tmp18 = ProtoReader.AppendBytes(instance.Extend, reader);
            if (tmp18 != null) instance.Extend = tmp18;
            break;
          default:
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_Noti_ByteMsgData(), reader);
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_Noti_ByteMsgData(), reader);
      return instance;
    }

    /// <summary>
    /// Writes a wheel-of-fortune record made of two nested messages and one string, skipping each
    /// member that is null.
    /// </summary>
    private static void Write(global::Acme.Protoes.Global_Rec_WheelOfFortune instance, ProtoWriter writer)
    {
      if((object)instance.GetType() != (object)typeof(global::Acme.Protoes.Global_Rec_WheelOfFortune))
      {
        ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Global_Rec_WheelOfFortune), instance.GetType());
      }
      global::Acme.Protoes.Global_SimplePlayerData tmp;
      SubItemToken token;
      global::Acme.Protoes.TC tmp4;
      string tmp3;
      tmp = instance.SimplePlayerData;
      if(tmp != null)
      {
        // Nested messages use the length-delimited wire type, so the header for field 1 is (1 <<
        // 3) | 2 = 10.
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        // StartSubItem returns a token that EndSubItem needs to place the length of the nested
        // bytes in front of them. The nested Write must run between the two calls.
        token = ProtoWriter.StartSubItem(tmp, writer);
        Write(tmp, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      tmp4 = instance.Award;
      if(tmp4 != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        token = ProtoWriter.StartSubItem(tmp4, writer);
        // Dispatches to the TC overload, chosen by the static type of tmp4.
        Write(tmp4, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      tmp3 = instance.OpTime;
      if(tmp3 != null)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        ProtoWriter.WriteString(tmp3, writer);
      }
      ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a wheel-of-fortune record, merging nested fields into any object already held instead
    /// of replacing it.
    /// </summary>
    private static global::Acme.Protoes.Global_Rec_WheelOfFortune Read(global::Acme.Protoes.Global_Rec_WheelOfFortune instance, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        global::Acme.Protoes.Global_SimplePlayerData playerData;
        global::Acme.Protoes.TC award;
        global::Acme.Protoes.Global_SimplePlayerData readPlayerData;
        global::Acme.Protoes.TC readAward;
        SubItemToken token;
        switch(num)
        {
          case 1:
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_Rec_WheelOfFortune(), reader);
            playerData = instance.SimplePlayerData;
            // StartSubItem limits the reader to the nested message's length, so the inner Read
            // loop stops at its end and EndSubItem hands control back to this loop.
            token = ProtoReader.StartSubItem(reader);
            // Passing the current SimplePlayerData lets a repeated field 1 merge into the same
            // object. For example, a second occurrence that only sets Level keeps the NickName
            // from the first.
            readPlayerData = Read(playerData, reader);
            ProtoReader.EndSubItem(token, reader);
            playerData = readPlayerData;
            // The property is assigned only when a non-null result comes back.
            if (playerData != null) instance.SimplePlayerData = playerData;
            break;
          case 2:
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_Rec_WheelOfFortune(), reader);
            award = instance.Award;
            token = ProtoReader.StartSubItem(reader);
            readAward = Read(award, reader);
            ProtoReader.EndSubItem(token, reader);
            award = readAward;
            if (award != null) instance.Award = award;
            break;
          case 3:
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_Rec_WheelOfFortune(), reader);
            // When field 3 repeats, the last string read becomes OpTime.
            string tmp = reader.ReadString();
            if (tmp != null) instance.OpTime = tmp;
            break;
          default:
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_Rec_WheelOfFortune(), reader);
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_Rec_WheelOfFortune(), reader);
      return instance;
    }

    /// <summary>
    /// Writes player summary fields numbered 2, 3, 4 and 11 to 14. There is no field 1, so field 1
    /// in incoming data ends up as extension data when read.
    /// </summary>
    private static void Write(global::Acme.Protoes.Global_SimplePlayerData instance, ProtoWriter writer)
    {
      if((object)instance.GetType() != (object)typeof(global::Acme.Protoes.Global_SimplePlayerData))
      {
        ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Global_SimplePlayerData), instance.GetType());
      }
      string tmp3;
      int tmp4;
      string tmp;
      int tmp7;
      int tmp8;
      string tmp0;
      int tmp2;
      tmp3 = instance.PlayerId;
      if(tmp3 != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        ProtoWriter.WriteString(tmp3, writer);
      }
      tmp4 = instance.HeadId;
      // HeadId is written unconditionally, so a value of 0 still costs two bytes: header 24 and
      // value 0.
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(tmp4, writer);
      tmp = instance.NickName;
      if(tmp != null)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
        ProtoWriter.WriteString(tmp, writer);
      }
      tmp7 = instance.League;
      // League, Level and Gender are omitted when 0. A reader then leaves those members unchanged,
      // which for a fresh object means their initial values.
      if(tmp7 != 0)
      {
        // Field 11 still fits a one-byte header, 88, because every field number up to 15 does.
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp7, writer);
      }
      tmp8 = instance.Level;
      if(tmp8 != 0)
      {
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp8, writer);
      }
      tmp0 = instance.Desc;
      // Desc is the only string here that skips empty values as well as null, so both produce no
      // bytes. By contrast, an empty NickName still writes header 34 and length 0.
      if(tmp0 != null && tmp0 != "")
      {
        ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
        ProtoWriter.WriteString(tmp0, writer);
      }
      tmp2 = instance.Gender;
      if(tmp2 != 0)
      {
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp2, writer);
      }
      ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Each known number maps to one member, and reading the same field twice keeps the later
    /// value.
    /// </summary>
    private static global::Acme.Protoes.Global_SimplePlayerData Read(global::Acme.Protoes.Global_SimplePlayerData instance, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch(num)
        {
          case 2:
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_SimplePlayerData(), reader);
            string tmp41 = reader.ReadString();
            if (tmp41 != null) instance.PlayerId = tmp41;
            break;
          case 3:
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_SimplePlayerData(), reader);
            int tmp42 = reader.ReadInt32();
            instance.HeadId = tmp42;
            break;
          case 4:
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_SimplePlayerData(), reader);
            string tmp43 = reader.ReadString();
            if (tmp43 != null) instance.NickName = tmp43;
            break;
          case 11:
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_SimplePlayerData(), reader);
            int tmp44 = reader.ReadInt32();
            instance.League = tmp44;
            break;
          case 12:
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_SimplePlayerData(), reader);
            int tmp45 = reader.ReadInt32();
            instance.Level = tmp45;
            break;
          case 13:
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_SimplePlayerData(), reader);
            string tmp46 = reader.ReadString();
            if (tmp46 != null) instance.Desc = tmp46;
            break;
          case 14:
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_SimplePlayerData(), reader);
            int tmp47 = reader.ReadInt32();
            instance.Gender = tmp47;
            break;
          default:
            // Unknown numbers, including field 1, go to extension data, as in the other Read
            // methods.
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_SimplePlayerData(), reader);
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_SimplePlayerData(), reader);
      return instance;
    }

    /// <summary>
    /// Writes each element of ElemList as its own field 1 entry, so three elements produce three
    /// length-delimited records, each with header 10. A null or empty list writes no entries.
    /// </summary>
    private static void Write(global::Acme.Protoes.Global_TurnAna instance, ProtoWriter writer)
    {
      if((object)instance.GetType() != (object)typeof(global::Acme.Protoes.Global_TurnAna))
      {
        ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Global_TurnAna), instance.GetType());
      }
      SubItemToken token;
      List<global::Acme.Protoes.Global_TurnAna.TurnElem> tmp0;
      tmp0 = instance.ElemList;
      if(tmp0 != null)
      {
        foreach (global::Acme.Protoes.Global_TurnAna.TurnElem tmp in tmp0)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          token = ProtoWriter.StartSubItem(tmp, writer);
          Write(tmp, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Repeated field 1 is decoded into TurnElem objects.
    /// </summary>
    private static global::Acme.Protoes.Global_TurnAna Read(global::Acme.Protoes.Global_TurnAna instance, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch(num)
        {
          case 1:
            global::Acme.Protoes.Global_TurnAna.TurnElem elem;
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_TurnAna(), reader);
            // The elements go into the list already held, or into a new one when none is held.
            List<global::Acme.Protoes.Global_TurnAna.TurnElem> list = instance.ElemList;
            if (list == null) list = new List<global::Acme.Protoes.Global_TurnAna.TurnElem>();
            // FieldNumber holds the number just read, so the loop below keeps consuming entries
            // while the next header carries the same number.
            int fieldNumber0 = reader.FieldNumber;
            // TryReadFieldHeader consumes the next header only when its number matches. Any other
            // number is left for the outer ReadFieldHeader, and a later run of field 1 enters this
            // case again.
            do {
              SubItemToken token;
              token = ProtoReader.StartSubItem(reader);
              // Each element starts from null, so every entry becomes a new TurnElem rather than
              // merging into the previous one.
              elem = Read((global::Acme.Protoes.Global_TurnAna.TurnElem)null, reader);
              ProtoReader.EndSubItem(token, reader);
              list.Add(elem);
            } while (reader.TryReadFieldHeader(fieldNumber0));
            break;
          default:
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_TurnAna(), reader);
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_TurnAna(), reader);
      return instance;
    }

    /// <summary>
    /// Writes the three per-turn integers unconditionally, so zeros are sent. A negative value such
    /// as -1 is sign-extended by WriteInt32 into a ten-byte varint.
    /// </summary>
    private static void Write(global::Acme.Protoes.Global_TurnAna.TurnElem instance, ProtoWriter writer)
    {
      if((object)instance.GetType() != (object)typeof(global::Acme.Protoes.Global_TurnAna.TurnElem))
      {
        ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Global_TurnAna.TurnElem), instance.GetType());
      }
      int tmp;
      int tmp0;
      int tmp1;
      tmp = instance.Turn;
      // The header bytes for fields 1, 2 and 3 are 8, 16 and 24.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(tmp, writer);
      tmp0 = instance.Cash;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(tmp0, writer);
      tmp1 = instance.Wealth;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(tmp1, writer);
      ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads Turn, Cash and Wealth; any field absent from the payload leaves its member untouched.
    /// </summary>
    private static global::Acme.Protoes.Global_TurnAna.TurnElem Read(global::Acme.Protoes.Global_TurnAna.TurnElem instance, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch(num)
        {
          case 1:
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_TurnAna.TurnElem(), reader);
            int tmp = reader.ReadInt32();
            instance.Turn = tmp;
            break;
          case 2:
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_TurnAna.TurnElem(), reader);
            int tmp48 = reader.ReadInt32();
            instance.Cash = tmp48;
            break;
          case 3:
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_TurnAna.TurnElem(), reader);
            int tmp49 = reader.ReadInt32();
            instance.Wealth = tmp49;
            break;
          default:
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_TurnAna.TurnElem(), reader);
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.Global_TurnAna.TurnElem(), reader);
      return instance;
    }

    /// <summary>
    /// Writes desk data starting at field 2; this message has no field 1.
    /// </summary>
    private static void Write(global::Acme.Protoes.GMatch_DeskData instance, ProtoWriter writer)
    {
      if((object)instance.GetType() != (object)typeof(global::Acme.Protoes.GMatch_DeskData))
      {
        ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.GMatch_DeskData), instance.GetType());
      }
      ulong tmp;
      int tmp360;
      tmp = instance.DeskId;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      // DeskId is a 64-bit unsigned varint, taking 1 byte for values 0 to 127 and up to 10 bytes
      // near the maximum.
      ProtoWriter.WriteUInt64(tmp, writer);
      tmp360 = instance.DeskNum;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(tmp360, writer);
      ProtoWriter.AppendExtensionData(instance, writer);
    }
    private static global::Acme.Protoes.GMatch_DeskData Read(global::Acme.Protoes.GMatch_DeskData instance, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch(num)
        {
          case 2:
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.GMatch_DeskData(), reader);
            // ReadUInt64 matches the unsigned writer, so the full 64-bit range round-trips.
            ulong tmp361 = reader.ReadUInt64();
            instance.DeskId = tmp361;
            break;
          case 3:
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.GMatch_DeskData(), reader);
            int tmp = reader.ReadInt32();
            instance.DeskNum = tmp;
            break;
          default:
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.GMatch_DeskData(), reader);
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.GMatch_DeskData(), reader);
      return instance;
    }

    /// <summary>
    /// Writes a room: the id always, then each player and each desk as separate length-delimited
    /// entries under fields 2 and 3.
    /// </summary>
    private static void Write(global::Acme.Protoes.GMatch_GetRoomData instance, ProtoWriter writer)
    {
      if((object)instance.GetType() != (object)typeof(global::Acme.Protoes.GMatch_GetRoomData))
      {
        ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.GMatch_GetRoomData), instance.GetType());
      }
      int tmp362;
      List<global::Acme.Protoes.GMatch_PbPlayer> tmp0;
      SubItemToken token;
      List<global::Acme.Protoes.GMatch_DeskData> tmp360;
      SubItemToken token0;
      tmp362 = instance.RoomId;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(tmp362, writer);
      tmp0 = instance.PlayerDataList;
      if(tmp0 != null)
      {
        // All players are written before any desk, and the order inside each list is kept.
        foreach (global::Acme.Protoes.GMatch_PbPlayer tmp in tmp0)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          token = ProtoWriter.StartSubItem(tmp, writer);
          Write(tmp, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      tmp360 = instance.DeskDataList;
      if(tmp360 != null)
      {
        foreach (global::Acme.Protoes.GMatch_DeskData tmp4 in tmp360)
        {
          ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
          token0 = ProtoWriter.StartSubItem(tmp4, writer);
          Write(tmp4, writer);
          ProtoWriter.EndSubItem(token0, writer);
        }
      }
      ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a room whose two repeated fields are decoded the same way as ElemList.
    /// </summary>
    private static global::Acme.Protoes.GMatch_GetRoomData Read(global::Acme.Protoes.GMatch_GetRoomData instance, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch(num)
        {
          case 1:
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.GMatch_GetRoomData(), reader);
            int tmp = reader.ReadInt32();
            instance.RoomId = tmp;
            break;
          case 2:
            global::Acme.Protoes.GMatch_PbPlayer player;
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.GMatch_GetRoomData(), reader);
            List<global::Acme.Protoes.GMatch_PbPlayer> list = instance.PlayerDataList;
            if (list == null) list = new List<global::Acme.Protoes.GMatch_PbPlayer>();
            // An unbroken run of field 2 entries is read in one pass. If a field 3 entry comes
            // between two runs, the second run of field 2 enters this case again.
            int fieldNumber0 = reader.FieldNumber;
            do {
              SubItemToken token;
              token = ProtoReader.StartSubItem(reader);
              player = Read((global::Acme.Protoes.GMatch_PbPlayer)null, reader);
              ProtoReader.EndSubItem(token, reader);
              list.Add(player);
            } while (reader.TryReadFieldHeader(fieldNumber0));
            break;
          case 3:
            global::Acme.Protoes.GMatch_DeskData desk;
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.GMatch_GetRoomData(), reader);
            List<global::Acme.Protoes.GMatch_DeskData> list0 = instance.DeskDataList;
            if (list0 == null) list0 = new List<global::Acme.Protoes.GMatch_DeskData>();
            int fieldNumber = reader.FieldNumber;
            do {
              SubItemToken token0;
              token0 = ProtoReader.StartSubItem(reader);
              // Each desk is decoded from null, so no two entries share an object.
              desk = Read((global::Acme.Protoes.GMatch_DeskData)null, reader);
              ProtoReader.EndSubItem(token0, reader);
              list0.Add(desk);
            } while (reader.TryReadFieldHeader(fieldNumber));
            break;
          default:
            if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.GMatch_GetRoomData(), reader);
            reader.AppendExtensionData(instance);
            break;
        }
      }
      // An empty room payload still yields a new object.
      if(instance == null) ProtoReader.NoteObject(instance = new global::Acme.Protoes.GMatch_GetRoomData(), reader);
      return instance;
    }

    /// <summary>
    /// Writes a machine status as field 1. Each enum member maps explicitly to its wire number, for
    /// example MachStatus_Match_2_Settle maps to 8. The wire numbers therefore stay fixed even if the C# enum is
    /// reordered.
    /// </summary>
    private static void Write(global::Acme.Protoes.GMatch_MachStatus value, ProtoWriter writer)
    {
      // The field 1 header with the varint wire type is the single byte 8.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      // The value is compared in order against the twelve named members. A value that matches none
      // of them, such as a cast integer outside that set, reaches ThrowEnumException.
      if(value == global::Acme.Protoes.GMatch_MachStatus.MachStatus_None)
      {
        ProtoWriter.WriteInt32(0, writer);
      }
      else if(value == global::Acme.Protoes.GMatch_MachStatus.MachStatus_Register)
      {
        ProtoWriter.WriteInt32(1, writer);
      }
      else if(value == global::Acme.Protoes.GMatch_MachStatus.MachStatus_Bet)
      {
        ProtoWriter.WriteInt32(2, writer);
      }
      else if(value == global::Acme.Protoes.GMatch_MachStatus.MachStatus_PreMatch_1)
      {
        ProtoWriter.WriteInt32(3, writer);
      }
      else if(value == global::Acme.Protoes.GMatch_MachStatus.MachStatus_Match_1)
      {
        ProtoWriter.WriteInt32(4, writer);
      }
      else if(value == global::Acme.Protoes.GMatch_MachStatus.MachStatus_Match_1_Settle)
      {
        ProtoWriter.WriteInt32(5, writer);
      }
      else if(value == global::Acme.Protoes.GMatch_MachStatus.MachStatus_PreMatch_2)
      {
        ProtoWriter.WriteInt32(6, writer);
      }
      else if(value == global::Acme.Protoes.GMatch_MachStatus.MachStatus_Match_2)
      {
        ProtoWriter.WriteInt32(7, writer);
      }
      else if(value == global::Acme.Protoes.GMatch_MachStatus.MachStatus_Match_2_Settle)
      {
        ProtoWriter.WriteInt32(8, writer);
      }
      else if(value == global::Acme.Protoes.GMatch_MachStatus.MachStatus_PreMatch_Final)
      {
        ProtoWriter.WriteInt32(9, writer);
      }
      else if(value == global::Acme.Protoes.GMatch_MachStatus.MachStatus_Match_Final)
      {
        ProtoWriter.WriteInt32(10, writer);
      }
      else if(value == global::Acme.Protoes.GMatch_MachStatus.MachStatus_End)
      {
        ProtoWriter.WriteInt32(11, writer);
      }
      else ProtoWriter.ThrowEnumException(writer, value);
    }
  }
}
