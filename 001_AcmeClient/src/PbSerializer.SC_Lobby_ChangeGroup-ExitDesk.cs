/*
 * Converts a set of lobby reply messages to and from the protobuf wire format using the
 * protobuf-net ProtoReader and ProtoWriter. Each message type has a Write overload and a Read
 * overload. Write emits the fields in field-number order and ends by re-emitting stored extension
 * data. Read loops over field headers until the reader reports no more, and creates the target
 * object lazily. Messages that embed Lobby_DeskData hand the nested object to the matching
 * overload inside a sub-item bracket, so the same static overload set recurses through the graph.
 * Unknown fields read into an object are kept as extension data and written back out, so a round
 * trip preserves them.
 */
using pb = global::ProtoBuf;

namespace Acme.Client {
  public sealed partial class PbSerializer : pb::Meta.TypeModel {
    /// <summary>
    /// Fills an SC_Lobby_ChangeGroup from the reader. It merges into instance when the caller
    /// passes one, and otherwise creates the object on the first field seen. Fields 1 to 3 are each
    /// a varint read as Int32, and a later copy of a field overwrites the earlier one, so for
    /// repeated field 2 the last value wins.
    /// </summary>
    private static global::Acme.Protoes.SC_Lobby_ChangeGroup Read(global::Acme.Protoes.SC_Lobby_ChangeGroup instance, pb::ProtoReader __reader) {
      int num;
      // ReadFieldHeader yields the next field number, and zero or less once the current message or
      // sub-item has no more data, which ends the loop.
      while ((num = __reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            // Creation is deferred into each branch so that a caller-supplied instance is filled
            // in place rather than replaced. NoteObject registers the new object with the reader
            // before any field is stored on it.
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_ChangeGroup();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            // Field 1 arrives as header byte 0x08, which is (1 << 3) combined with varint wire
            // type 0. A negative ErrCode such as -1 takes ten bytes in standard varint encoding,
            // while a small positive one takes a single byte.
            instance.ErrCode = __reader.ReadInt32();
            break;
          }
          case 2: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_ChangeGroup();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            // FromSeatId and ToSeatId are read independently, so a message carrying only field 3
            // changes ToSeatId and leaves FromSeatId as the instance already had it.
            instance.FromSeatId = __reader.ReadInt32();
            break;
          }
          case 3: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_ChangeGroup();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            instance.ToSeatId = __reader.ReadInt32();
            break;
          }
          // Field numbers this type does not map are not discarded but captured on the instance,
          // so the Write side's AppendExtensionData can emit them again.
          default: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_ChangeGroup();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            __reader.AppendExtensionData(instance);
            break;
          }
        }
      }
      // Reached when the input held no fields at all, for example a zero-length sub-item, so the
      // caller still receives a non-null object.
      if (instance == null) {
        instance = new global::Acme.Protoes.SC_Lobby_ChangeGroup();
        pb::ProtoReader.NoteObject(instance, __reader);
      }
      return instance;
    }
    /// <summary>
    /// Emits SC_Lobby_ChangeMapAndMaxTurn as three varint fields, writing each even when it is
    /// zero. With all values zero and no extension data, the body is the six bytes 08 00 10 00 18
    /// 00.
    /// </summary>
    private static void Write(global::Acme.Protoes.SC_Lobby_ChangeMapAndMaxTurn instance, pb::ProtoWriter __writer) {
      // A subclass instance is rejected because this writer encodes only the fields of the exact
      // declared type.
      if (instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_ChangeMapAndMaxTurn)) pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_ChangeMapAndMaxTurn), instance.GetType());
      // One scratch local carries each Int32 property in turn. Each header goes out before its
      // value because the reader dispatches on the header.
      int num = default(int);
      num = instance.ErrCode;
      pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, __writer);
      pb::ProtoWriter.WriteInt32(num, __writer);
      num = instance.MapId;
      pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, __writer);
      pb::ProtoWriter.WriteInt32(num, __writer);
      num = instance.MaxTurn;
      pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, __writer);
      pb::ProtoWriter.WriteInt32(num, __writer);
      // Writes back any unknown fields that Read stored on this instance, placed after all known
      // fields.
      pb::ProtoWriter.AppendExtensionData(instance, __writer);
    }
    /// <summary>
    /// Mirrors the writer above: fields 1, 2 and 3 map to ErrCode, MapId and MaxTurn, and any other
    /// number becomes extension data.
    /// </summary>
    private static global::Acme.Protoes.SC_Lobby_ChangeMapAndMaxTurn Read(global::Acme.Protoes.SC_Lobby_ChangeMapAndMaxTurn instance, pb::ProtoReader __reader) {
      int num;
      while ((num = __reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_ChangeMapAndMaxTurn();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            instance.ErrCode = __reader.ReadInt32();
            break;
          }
          case 2: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_ChangeMapAndMaxTurn();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            instance.MapId = __reader.ReadInt32();
            break;
          }
          case 3: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_ChangeMapAndMaxTurn();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            instance.MaxTurn = __reader.ReadInt32();
            break;
          }
          default: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_ChangeMapAndMaxTurn();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            __reader.AppendExtensionData(instance);
            break;
          }
        }
      }
      if (instance == null) {
        instance = new global::Acme.Protoes.SC_Lobby_ChangeMapAndMaxTurn();
        pb::ProtoReader.NoteObject(instance, __reader);
      }
      return instance;
    }
    /// <summary>
    /// Writes SC_Lobby_ClearSeat as two varints, ErrCode as field 1 and SeatId as field 2. Both are
    /// sent unconditionally, so a SeatId of 0 is still present on the wire as 10 00.
    /// </summary>
    private static void Write(global::Acme.Protoes.SC_Lobby_ClearSeat instance, pb::ProtoWriter __writer) {
      if (instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_ClearSeat)) pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_ClearSeat), instance.GetType());
      int num = default(int);
      num = instance.ErrCode;
      pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, __writer);
      pb::ProtoWriter.WriteInt32(num, __writer);
      num = instance.SeatId;
      pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, __writer);
      pb::ProtoWriter.WriteInt32(num, __writer);
      pb::ProtoWriter.AppendExtensionData(instance, __writer);
    }
    /// <summary>
    /// Reads the two varints back. A message carrying only field 2 leaves ErrCode at the value the
    /// instance already had.
    /// </summary>
    private static global::Acme.Protoes.SC_Lobby_ClearSeat Read(global::Acme.Protoes.SC_Lobby_ClearSeat instance, pb::ProtoReader __reader) {
      int num;
      while ((num = __reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_ClearSeat();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            instance.ErrCode = __reader.ReadInt32();
            break;
          }
          case 2: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_ClearSeat();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            instance.SeatId = __reader.ReadInt32();
            break;
          }
          default: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_ClearSeat();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            __reader.AppendExtensionData(instance);
            break;
          }
        }
      }
      if (instance == null) {
        instance = new global::Acme.Protoes.SC_Lobby_ClearSeat();
        pb::ProtoReader.NoteObject(instance, __reader);
      }
      return instance;
    }
    /// <summary>
    /// Writes SC_Lobby_CreateDesk. ErrCode and SeatId are varints that are always emitted. The desk
    /// data sits between them as a length-delimited field 2, which is omitted entirely when
    /// DeskData is null.
    /// </summary>
    private static void Write(global::Acme.Protoes.SC_Lobby_CreateDesk instance, pb::ProtoWriter __writer) {
      if (instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_CreateDesk)) pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_CreateDesk), instance.GetType());
      int num = default(int);
      global::Acme.Protoes.Lobby_DeskData field = null;
      num = instance.ErrCode;
      pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, __writer);
      pb::ProtoWriter.WriteInt32(num, __writer);
      // field holds DeskData so the property is fetched once for both the null check and the
      // nested write.
      if ((field = instance.DeskData) != null) {
        // The field 2 header is byte 0x12, which is (2 << 3) | 2, the length-delimited wire type
        // that protobuf uses for nested messages.
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.String, __writer);
        // StartSubItem and EndSubItem are paired through this token. It marks where the nested
        // message begins so its length prefix can be settled once the body has been written.
        pb::SubItemToken token = pb::ProtoWriter.StartSubItem(field, __writer);
        // Overload resolution sends this call to the Lobby_DeskData writer of this class, so the
        // nested body is encoded by the same scheme.
        Write(field, __writer);
        pb::ProtoWriter.EndSubItem(token, __writer);
      }
      // SeatId is written even when zero here, so a seat of 0 adds the bytes 18 00.
      num = instance.SeatId;
      pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, __writer);
      pb::ProtoWriter.WriteInt32(num, __writer);
      pb::ProtoWriter.AppendExtensionData(instance, __writer);
    }
    /// <summary>
    /// Reads SC_Lobby_CreateDesk. Fields 1 and 3 are plain Int32 values, while field 2 recurses
    /// into the Lobby_DeskData reader.
    /// </summary>
    private static global::Acme.Protoes.SC_Lobby_CreateDesk Read(global::Acme.Protoes.SC_Lobby_CreateDesk instance, pb::ProtoReader __reader) {
      int num;
      while ((num = __reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_CreateDesk();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            instance.ErrCode = __reader.ReadInt32();
            break;
          }
          case 2: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_CreateDesk();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            // The current DeskData, possibly null, is passed in so that a second occurrence of
            // field 2 merges into the desk already read instead of replacing it.
            var value = instance.DeskData;
            // StartSubItem limits the reader to the nested message's length, so the inner Read
            // loop stops at the sub-item's end rather than consuming the outer message's fields.
            pb::SubItemToken token = pb::ProtoReader.StartSubItem(__reader);
            value = Read(value, __reader);
            pb::ProtoReader.EndSubItem(token, __reader);
            // Assigns only a non-null result, so a DeskData already on the instance is not cleared
            // by this step.
            if (value != null) {
              instance.DeskData = value;
            }
            break;
          }
          case 3: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_CreateDesk();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            instance.SeatId = __reader.ReadInt32();
            break;
          }
          default: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_CreateDesk();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            __reader.AppendExtensionData(instance);
            break;
          }
        }
      }
      if (instance == null) {
        instance = new global::Acme.Protoes.SC_Lobby_CreateDesk();
        pb::ProtoReader.NoteObject(instance, __reader);
      }
      return instance;
    }
    /// <summary>
    /// Writes only field 1, the owner id string. A null DeskOwnerId produces no field, while an
    /// empty string is still written as header 0x0A followed by length 0.
    /// </summary>
    private static void Write(global::Acme.Protoes.SC_Lobby_DeskOwnerChanged instance, pb::ProtoWriter __writer) {
      if (instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_DeskOwnerChanged)) pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_DeskOwnerChanged), instance.GetType());
      string field = null;
      if ((field = instance.DeskOwnerId) != null) {
        pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, __writer);
        pb::ProtoWriter.WriteString(field, __writer);
      }
      pb::ProtoWriter.AppendExtensionData(instance, __writer);
    }
    /// <summary>
    /// Reads the owner id string. Any other field number goes to extension data.
    /// </summary>
    private static global::Acme.Protoes.SC_Lobby_DeskOwnerChanged Read(global::Acme.Protoes.SC_Lobby_DeskOwnerChanged instance, pb::ProtoReader __reader) {
      int num;
      while ((num = __reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_DeskOwnerChanged();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            string value = __reader.ReadString();
            // A null result is ignored, keeping any DeskOwnerId the instance already held.
            if (value != null) {
              instance.DeskOwnerId = value;
            }
            break;
          }
          default: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_DeskOwnerChanged();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            __reader.AppendExtensionData(instance);
            break;
          }
        }
      }
      if (instance == null) {
        instance = new global::Acme.Protoes.SC_Lobby_DeskOwnerChanged();
        pb::ProtoReader.NoteObject(instance, __reader);
      }
      return instance;
    }
    /// <summary>
    /// Writes SC_Lobby_DestroyDesk with numbering that starts at 2. DeskId is always written as an
    /// unsigned 64-bit varint, and DestroyState only when it is nonzero.
    /// </summary>
    private static void Write(global::Acme.Protoes.SC_Lobby_DestroyDesk instance, pb::ProtoWriter __writer) {
      if (instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_DestroyDesk)) pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_DestroyDesk), instance.GetType());
      ulong field = default(ulong);
      field = instance.DeskId;
      // The header byte for field 2 as a varint is 0x10. A DeskId of 300 then follows as the two
      // bytes AC 02: the low seven bits with the continuation bit set, then 300 >> 7 = 2.
      pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, __writer);
      pb::ProtoWriter.WriteUInt64(field, __writer);
      int num = default(int);
      num = instance.DestroyState;
      // A zero DestroyState is left off the wire. The reader then sees no field 3 and keeps
      // whatever DestroyState the object already held.
      if (num != default(int)) {
        pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, __writer);
        pb::ProtoWriter.WriteInt32(num, __writer);
      }
      pb::ProtoWriter.AppendExtensionData(instance, __writer);
    }
    /// <summary>
    /// Reads fields 2 and 3. There is no case for 1, so a field 1 in the input is kept as extension
    /// data rather than mapped to a property.
    /// </summary>
    private static global::Acme.Protoes.SC_Lobby_DestroyDesk Read(global::Acme.Protoes.SC_Lobby_DestroyDesk instance, pb::ProtoReader __reader) {
      int num;
      while ((num = __reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 2: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_DestroyDesk();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            // ReadUInt64 pairs with the writer's WriteUInt64, so values above Int64.MaxValue
            // survive the round trip.
            instance.DeskId = __reader.ReadUInt64();
            break;
          }
          case 3: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_DestroyDesk();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            instance.DestroyState = __reader.ReadInt32();
            break;
          }
          default: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_DestroyDesk();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            __reader.AppendExtensionData(instance);
            break;
          }
        }
      }
      if (instance == null) {
        instance = new global::Acme.Protoes.SC_Lobby_DestroyDesk();
        pb::ProtoReader.NoteObject(instance, __reader);
      }
      return instance;
    }
    /// <summary>
    /// Writes SC_Lobby_EnterDesk: ErrCode always, DeskData when non-null, and SeatId only when
    /// nonzero.
    /// </summary>
    private static void Write(global::Acme.Protoes.SC_Lobby_EnterDesk instance, pb::ProtoWriter __writer) {
      if (instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_EnterDesk)) pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_EnterDesk), instance.GetType());
      int num = default(int);
      global::Acme.Protoes.Lobby_DeskData field = null;
      num = instance.ErrCode;
      pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, __writer);
      pb::ProtoWriter.WriteInt32(num, __writer);
      if ((field = instance.DeskData) != null) {
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.String, __writer);
        pb::SubItemToken token = pb::ProtoWriter.StartSubItem(field, __writer);
        Write(field, __writer);
        pb::ProtoWriter.EndSubItem(token, __writer);
      }
      num = instance.SeatId;
      // Unlike SC_Lobby_CreateDesk, a zero SeatId is omitted here, so the same seat value 0 yields
      // different bytes in the two messages.
      if (num != default(int)) {
        pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, __writer);
        pb::ProtoWriter.WriteInt32(num, __writer);
      }
      pb::ProtoWriter.AppendExtensionData(instance, __writer);
    }
    /// <summary>
    /// Reads the message back with the same per-field pattern as SC_Lobby_CreateDesk, including the
    /// merge of a repeated field 2 into the existing DeskData.
    /// </summary>
    private static global::Acme.Protoes.SC_Lobby_EnterDesk Read(global::Acme.Protoes.SC_Lobby_EnterDesk instance, pb::ProtoReader __reader) {
      int num;
      while ((num = __reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_EnterDesk();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            instance.ErrCode = __reader.ReadInt32();
            break;
          }
          case 2: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_EnterDesk();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            var value = instance.DeskData;
            pb::SubItemToken token = pb::ProtoReader.StartSubItem(__reader);
            value = Read(value, __reader);
            pb::ProtoReader.EndSubItem(token, __reader);
            if (value != null) {
              instance.DeskData = value;
            }
            break;
          }
          case 3: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_EnterDesk();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            instance.SeatId = __reader.ReadInt32();
            break;
          }
          default: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_EnterDesk();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            __reader.AppendExtensionData(instance);
            break;
          }
        }
      }
      if (instance == null) {
        instance = new global::Acme.Protoes.SC_Lobby_EnterDesk();
        pb::ProtoReader.NoteObject(instance, __reader);
      }
      return instance;
    }
    /// <summary>
    /// SC_Lobby_EnterDesk4Watch shares the field layout and omission rules of SC_Lobby_EnterDesk.
    /// Given the same values and no extension data, the two encode to identical bytes.
    /// </summary>
    private static void Write(global::Acme.Protoes.SC_Lobby_EnterDesk4Watch instance, pb::ProtoWriter __writer) {
      if (instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_EnterDesk4Watch)) pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_EnterDesk4Watch), instance.GetType());
      int num = default(int);
      global::Acme.Protoes.Lobby_DeskData field = null;
      num = instance.ErrCode;
      pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, __writer);
      pb::ProtoWriter.WriteInt32(num, __writer);
      if ((field = instance.DeskData) != null) {
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.String, __writer);
        pb::SubItemToken token = pb::ProtoWriter.StartSubItem(field, __writer);
        Write(field, __writer);
        pb::ProtoWriter.EndSubItem(token, __writer);
      }
      num = instance.SeatId;
      if (num != default(int)) {
        pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, __writer);
        pb::ProtoWriter.WriteInt32(num, __writer);
      }
      pb::ProtoWriter.AppendExtensionData(instance, __writer);
    }
    /// <summary>
    /// Decodes with the same three field cases as the SC_Lobby_EnterDesk reader, so a change to one
    /// layout needs the matching change here.
    /// </summary>
    private static global::Acme.Protoes.SC_Lobby_EnterDesk4Watch Read(global::Acme.Protoes.SC_Lobby_EnterDesk4Watch instance, pb::ProtoReader __reader) {
      int num;
      while ((num = __reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_EnterDesk4Watch();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            instance.ErrCode = __reader.ReadInt32();
            break;
          }
          case 2: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_EnterDesk4Watch();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            var value = instance.DeskData;
            pb::SubItemToken token = pb::ProtoReader.StartSubItem(__reader);
            value = Read(value, __reader);
            pb::ProtoReader.EndSubItem(token, __reader);
            if (value != null) {
              instance.DeskData = value;
            }
            break;
          }
          case 3: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_EnterDesk4Watch();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            instance.SeatId = __reader.ReadInt32();
            break;
          }
          default: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_EnterDesk4Watch();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            __reader.AppendExtensionData(instance);
            break;
          }
        }
      }
      if (instance == null) {
        instance = new global::Acme.Protoes.SC_Lobby_EnterDesk4Watch();
        pb::ProtoReader.NoteObject(instance, __reader);
      }
      return instance;
    }
    /// <summary>
    /// Writes SC_Lobby_EnterJJLobby: ErrCode as field 1, and Pattern as field 2, an enum sent as
    /// its Int32 value and always emitted.
    /// </summary>
    private static void Write(global::Acme.Protoes.SC_Lobby_EnterJJLobby instance, pb::ProtoWriter __writer) {
      if (instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_EnterJJLobby)) pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_EnterJJLobby), instance.GetType());
      int num = default(int);
      num = instance.ErrCode;
      pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, __writer);
      pb::ProtoWriter.WriteInt32(num, __writer);
      Acme.Protoes.Lobby_LobbyPattern field = default(Acme.Protoes.Lobby_LobbyPattern);
      // The field 2 header is written before the value is checked. When Pattern is outside the
      // listed members, the enum exception is raised after the header bytes are already in the
      // writer.
      pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, __writer);
      // Each listed member is written as its own numeric value. The switch acts as the list of
      // Lobby_LobbyPattern members this writer accepts.
      switch (field = instance.Pattern) {
        case Acme.Protoes.Lobby_LobbyPattern.SoloStory: {
          pb::ProtoWriter.WriteInt32(((int)(Acme.Protoes.Lobby_LobbyPattern.SoloStory)), __writer);
          break;
        }
        case Acme.Protoes.Lobby_LobbyPattern.Freedom: {
          pb::ProtoWriter.WriteInt32(((int)(Acme.Protoes.Lobby_LobbyPattern.Freedom)), __writer);
          break;
        }
        case Acme.Protoes.Lobby_LobbyPattern.Group: {
          pb::ProtoWriter.WriteInt32(((int)(Acme.Protoes.Lobby_LobbyPattern.Group)), __writer);
          break;
        }
        case Acme.Protoes.Lobby_LobbyPattern.Arena: {
          pb::ProtoWriter.WriteInt32(((int)(Acme.Protoes.Lobby_LobbyPattern.Arena)), __writer);
          break;
        }
        case Acme.Protoes.Lobby_LobbyPattern.JiDou: {
          pb::ProtoWriter.WriteInt32(((int)(Acme.Protoes.Lobby_LobbyPattern.JiDou)), __writer);
          break;
        }
        case Acme.Protoes.Lobby_LobbyPattern.MoWang: {
          pb::ProtoWriter.WriteInt32(((int)(Acme.Protoes.Lobby_LobbyPattern.MoWang)), __writer);
          break;
        }
        case Acme.Protoes.Lobby_LobbyPattern.XiuXian: {
          pb::ProtoWriter.WriteInt32(((int)(Acme.Protoes.Lobby_LobbyPattern.XiuXian)), __writer);
          break;
        }
        case Acme.Protoes.Lobby_LobbyPattern.TianJiTa: {
          pb::ProtoWriter.WriteInt32(((int)(Acme.Protoes.Lobby_LobbyPattern.TianJiTa)), __writer);
          break;
        }
        case Acme.Protoes.Lobby_LobbyPattern.NianShou: {
          pb::ProtoWriter.WriteInt32(((int)(Acme.Protoes.Lobby_LobbyPattern.NianShou)), __writer);
          break;
        }
        // Any Pattern value not among the nine listed members, such as a raw cast of an undefined
        // number, reaches ThrowEnumException.
        default: {
          pb::ProtoWriter.ThrowEnumException(__writer, field);
          break;
        }
      }
      pb::ProtoWriter.AppendExtensionData(instance, __writer);
    }
    /// <summary>
    /// Reads SC_Lobby_EnterJJLobby, checking the field 2 integer against the same nine
    /// Lobby_LobbyPattern members the writer accepts.
    /// </summary>
    private static global::Acme.Protoes.SC_Lobby_EnterJJLobby Read(global::Acme.Protoes.SC_Lobby_EnterJJLobby instance, pb::ProtoReader __reader) {
      int num;
      while ((num = __reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_EnterJJLobby();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            instance.ErrCode = __reader.ReadInt32();
            break;
          }
          case 2: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_EnterJJLobby();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            Acme.Protoes.Lobby_LobbyPattern value;
            // num, which held the field number, is reused for the enum value. This does no harm
            // because the loop condition reloads num from the next field header.
            switch (num = __reader.ReadInt32()) {
              case (int)Acme.Protoes.Lobby_LobbyPattern.SoloStory: {
                value = Acme.Protoes.Lobby_LobbyPattern.SoloStory;
                break;
              }
              case (int)Acme.Protoes.Lobby_LobbyPattern.Freedom: {
                value = global::Acme.Protoes.Lobby_LobbyPattern.Freedom;
                break;
              }
              case (int)Acme.Protoes.Lobby_LobbyPattern.Group: {
                value = global::Acme.Protoes.Lobby_LobbyPattern.Group;
                break;
              }
              case (int)Acme.Protoes.Lobby_LobbyPattern.Arena: {
                value = global::Acme.Protoes.Lobby_LobbyPattern.Arena;
                break;
              }
              case (int)Acme.Protoes.Lobby_LobbyPattern.JiDou: {
                value = global::Acme.Protoes.Lobby_LobbyPattern.JiDou;
                break;
              }
              case (int)Acme.Protoes.Lobby_LobbyPattern.MoWang: {
                value = global::Acme.Protoes.Lobby_LobbyPattern.MoWang;
                break;
              }
              case (int)Acme.Protoes.Lobby_LobbyPattern.XiuXian: {
                value = global::Acme.Protoes.Lobby_LobbyPattern.XiuXian;
                break;
              }
              case (int)Acme.Protoes.Lobby_LobbyPattern.TianJiTa: {
                value = global::Acme.Protoes.Lobby_LobbyPattern.TianJiTa;
                break;
              }
              case (int)Acme.Protoes.Lobby_LobbyPattern.NianShou: {
                value = global::Acme.Protoes.Lobby_LobbyPattern.NianShou;
                break;
              }
              default: {
                // The default assignment that follows satisfies C# definite assignment, since the
                // compiler treats this call as one that may return.
                __reader.ThrowEnumException(typeof(global::Acme.Protoes.Lobby_LobbyPattern), num);
                value = default(global::Acme.Protoes.Lobby_LobbyPattern);
                break;
              }
            }
            // Pattern is assigned on every accepted field 2, so with repeated occurrences the last
            // valid one wins.
            instance.Pattern = value;
            break;
          }
          default: {
            if (instance == null) {
              instance = new global::Acme.Protoes.SC_Lobby_EnterJJLobby();
              pb::ProtoReader.NoteObject(instance, __reader);
            }
            __reader.AppendExtensionData(instance);
            break;
          }
        }
      }
      if (instance == null) {
        instance = new global::Acme.Protoes.SC_Lobby_EnterJJLobby();
        pb::ProtoReader.NoteObject(instance, __reader);
      }
      return instance;
    }
    /// <summary>
    /// Writes SC_Lobby_ExitDesk. ErrCode is always emitted, while SeatId (field 2) and ReasonId
    /// (field 3) are emitted only when nonzero. With ErrCode 0, SeatId 4 and ReasonId 0, the body
    /// is 08 00 10 04.
    /// </summary>
    private static void Write(global::Acme.Protoes.SC_Lobby_ExitDesk instance, pb::ProtoWriter __writer) {
      if (instance.GetType() != typeof(global::Acme.Protoes.SC_Lobby_ExitDesk)) pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_ExitDesk), instance.GetType());
      int num = default(int);
      num = instance.ErrCode;
      pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, __writer);
      pb::ProtoWriter.WriteInt32(num, __writer);
      num = instance.SeatId;
      if (num != default(int)) {
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, __writer);
        pb::ProtoWriter.WriteInt32(num, __writer);
      }
      // ReasonId reuses the same scratch local, read fresh from the instance, so the earlier
      // SeatId value does not carry over.
      num = instance.ReasonId;
      if (num != default(int)) {
        pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, __writer);
        pb::ProtoWriter.WriteInt32(num, __writer);
      }
      // Extension data captured on read is appended last, as in every writer here.
      pb::ProtoWriter.AppendExtensionData(instance, __writer);
    }
  }
}
