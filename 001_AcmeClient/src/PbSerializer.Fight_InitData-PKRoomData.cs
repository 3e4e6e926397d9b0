/*
 * Reads and writes the protobuf wire form of the fight setup message, the map room data with its
 * area and craft-area entries, the pay-reason enum and the PK room data, as overloads on this
 * TypeModel. Each Read loops over field headers until the reader returns 0, then dispatches on the
 * field number. It creates its target only when first needed and registers it with NoteObject.
 * Nested messages are bracketed by StartSubItem/EndSubItem and handed to the matching Read or
 * Write overload, so every Start must be paired with its End on the same reader or writer. Field
 * numbers the switch does not handle are kept as extension data on read, and Write appends that
 * data after the known fields.
 */
namespace Acme.Client {
  public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Decodes one setup message into `a`, or into a new instance when `a` is null. Because an
    /// existing instance is filled in place, this call merges fields into it rather than replacing
    /// it. Fields 2, 3, 6 and 7 are nested messages, 4 and 9 are repeated nested messages, 5 is a
    /// bool and 8 is an int.
    /// </summary>
    private static Acme.Protoes.Fight_InitData Read(Acme.Protoes.Fight_InitData a, ProtoBuf.ProtoReader b) {
      int num;
      // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
      // loop. A positive result is the next field number, and the reader is then positioned on
      // that field's value.
      while ((num = b.ReadFieldHeader()) > 0) {
        ProtoBuf.SubItemToken token;
        Acme.Protoes.Fight_GameData val;
        switch (num) {
          case 2:
            // The target is created only when a field arrives, and NoteObject registers it with
            // the reader. The same block repeats in every case because any field may be the first
            // one in the stream.
            if (a == null) {
              Acme.Protoes.Fight_InitData val2 = new Acme.Protoes.Fight_InitData();
              ProtoBuf.ProtoReader.NoteObject(val2, b);
              a = val2;
            }
            // The current GameData is passed to the nested Read so a second field 2 merges into
            // the object already decoded instead of discarding it. For example, if the first
            // record sets some members and the second sets others, both sets end up on one object.
            Acme.Protoes.Fight_GameData gameData = a.GameData;
            // StartSubItem limits the reader to the length-prefixed nested message. EndSubItem
            // then returns the reader to the outer message, so the nested Read sees its own end as
            // header 0.
            token = ProtoBuf.ProtoReader.StartSubItem(b);
            Acme.Protoes.Fight_GameData val3 = Read(gameData, b);
            ProtoBuf.ProtoReader.EndSubItem(token, b);
            val = val3;
            // A null result leaves GameData as it was; otherwise the decoded object is stored.
            if (val == null) continue;
            a.GameData = val;
            continue;
          case 3:
            if (a == null) {
              Acme.Protoes.Fight_InitData val4 = new Acme.Protoes.Fight_InitData();
              ProtoBuf.ProtoReader.NoteObject(val4, b);
              a = val4;
            }
            Acme.Protoes.Fight_MapRoomData mapRoomData = a.MapRoomData;
            token = ProtoBuf.ProtoReader.StartSubItem(b);
            Acme.Protoes.Fight_MapRoomData val5 = Read(mapRoomData, b);
            ProtoBuf.ProtoReader.EndSubItem(token, b);
            Acme.Protoes.Fight_MapRoomData val6 = val5;
            if (val6 == null) continue;
            a.MapRoomData = val6;
            continue;
          case 4: {
            if (a == null) {
              Acme.Protoes.Fight_InitData val7 = new Acme.Protoes.Fight_InitData();
              ProtoBuf.ProtoReader.NoteObject(val7, b);
              a = val7;
            }
            // When SeaterDataList already holds a list, decoded elements are appended to it.
            // Records of field 4 that are split across the message therefore accumulate in one
            // list.
            System.Collections.Generic.List<Acme.Protoes.Fight_SeaterData> seaterDataList = a.SeaterDataList;
            if (seaterDataList == null) {
              seaterDataList = new System.Collections.Generic.List<Acme.Protoes.Fight_SeaterData>();
            }
            // The field number is captured so the loop can keep consuming consecutive records of
            // the same field without going back through the switch.
            int fieldNumber = b.FieldNumber;
            do {
              System.Collections.Generic.List<Acme.Protoes.Fight_SeaterData> val8 = seaterDataList;
              token = ProtoBuf.ProtoReader.StartSubItem(b);
              // Each element is decoded from null, so every repeated record becomes a fresh
              // Fight_SeaterData rather than merging into a previous element.
              Acme.Protoes.Fight_SeaterData val9 = Read(null as Acme.Protoes.Fight_SeaterData, b);
              ProtoBuf.ProtoReader.EndSubItem(token, b);
              val8.Add(val9);
            } while (b.TryReadFieldHeader(fieldNumber));
            continue;
          }
          case 5: {
            if (a == null) {
              Acme.Protoes.Fight_InitData val10 = new Acme.Protoes.Fight_InitData();
              ProtoBuf.ProtoReader.NoteObject(val10, b);
              a = val10;
            }
            // Field 5 is a plain varint bool. A later occurrence overwrites an earlier one, as
            // does the int in field 8.
            bool value = b.ReadBoolean();
            a.IsReconnected = value;
            continue;
          }
          case 6:
            if (a == null) {
              Acme.Protoes.Fight_InitData val11 = new Acme.Protoes.Fight_InitData();
              ProtoBuf.ProtoReader.NoteObject(val11, b);
              a = val11;
            }
            // PKRoomData and BarRoomData follow the same merge-into-existing pattern as GameData
            // and MapRoomData.
            Acme.Protoes.Fight_PKRoomData pKRoomData = a.PKRoomData;
            token = ProtoBuf.ProtoReader.StartSubItem(b);
            Acme.Protoes.Fight_PKRoomData val12 = Read(pKRoomData, b);
            ProtoBuf.ProtoReader.EndSubItem(token, b);
            Acme.Protoes.Fight_PKRoomData val13 = val12;
            if (val13 == null) continue;
            a.PKRoomData = val13;
            continue;
          case 7:
            if (a == null) {
              Acme.Protoes.Fight_InitData val14 = new Acme.Protoes.Fight_InitData();
              ProtoBuf.ProtoReader.NoteObject(val14, b);
              a = val14;
            }
            Acme.Protoes.Fight_BarRoomData barRoomData = a.BarRoomData;
            token = ProtoBuf.ProtoReader.StartSubItem(b);
            Acme.Protoes.Fight_BarRoomData val15 = Read(barRoomData, b);
            ProtoBuf.ProtoReader.EndSubItem(token, b);
            Acme.Protoes.Fight_BarRoomData val16 = val15;
            if (val16 == null) continue;
            a.BarRoomData = val16;
            continue;
          case 8: {
            if (a == null) {
              Acme.Protoes.Fight_InitData val17 = new Acme.Protoes.Fight_InitData();
              ProtoBuf.ProtoReader.NoteObject(val17, b);
              a = val17;
            }
            int value2 = b.ReadInt32();
            a.ExploreBuildingCash = value2;
            continue;
          }
          case 9: {
            if (a == null) {
              Acme.Protoes.Fight_InitData val18 = new Acme.Protoes.Fight_InitData();
              ProtoBuf.ProtoReader.NoteObject(val18, b);
              a = val18;
            }
            // Field 9 uses the same consecutive-record loop as field 4, with each
            // Fight_DirectBuildingData decoded from null.
            System.Collections.Generic.List<Acme.Protoes.Fight_DirectBuildingData> directBuildingDataList = a.DirectBuildingDataList;
            if (directBuildingDataList == null) {
              directBuildingDataList = new System.Collections.Generic.List<Acme.Protoes.Fight_DirectBuildingData>();
            }
            int fieldNumber2 = b.FieldNumber;
            do {
              System.Collections.Generic.List<Acme.Protoes.Fight_DirectBuildingData> val19 = directBuildingDataList;
              token = ProtoBuf.ProtoReader.StartSubItem(b);
              Acme.Protoes.Fight_DirectBuildingData val20 = Read(null as Acme.Protoes.Fight_DirectBuildingData, b);
              ProtoBuf.ProtoReader.EndSubItem(token, b);
              val19.Add(val20);
            } while (b.TryReadFieldHeader(fieldNumber2));
            continue;
          }
        }
        // Any field number without a case, such as 1 or 10, falls through to here.
        // AppendExtensionData stores the raw field on the object, so it can be written back
        // unchanged by the matching Write.
        if (a == null) {
          Acme.Protoes.Fight_InitData val21 = new Acme.Protoes.Fight_InitData();
          ProtoBuf.ProtoReader.NoteObject(val21, b);
          a = val21;
        }
        b.AppendExtensionData(a);
      }
      // An empty message, or one with no fields at all, still returns a new registered instance
      // rather than null when `a` was null.
      if (a == null) {
        Acme.Protoes.Fight_InitData val22 = new Acme.Protoes.Fight_InitData();
        ProtoBuf.ProtoReader.NoteObject(val22, b);
        a = val22;
      }
      return a;
    }
    /// <summary>
    /// Encodes the map room as two repeated nested fields: area entries under field 1 and
    /// craft-area entries under field 2. A null list writes nothing for its field.
    /// </summary>
    private static void Write(Acme.Protoes.Fight_MapRoomData a, ProtoBuf.ProtoWriter b) {
      // Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype raise an
      // error, because only the base type's fields are known here.
      if (object.ReferenceEquals(a.GetType(), typeof(Acme.Protoes.Fight_MapRoomData)) == false) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Fight_MapRoomData), a.GetType());
      }
      System.Collections.Generic.List<Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData> areaDataList = a.AreaDataList;
      if (areaDataList != null) {
        // The enumerator is a struct disposed in finally. Changing the list while this loop runs
        // makes MoveNext throw.
        System.Collections.Generic.List<Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData>.Enumerator enumerator = areaDataList.GetEnumerator();
        try {
          while (enumerator.MoveNext()) {
            Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData current = enumerator.Current;
            // Every element gets its own field 1 header with the length-delimited wire type. An
            // empty list therefore emits no bytes at all, and a list of three entries emits three
            // field 1 records.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
            // StartSubItem reserves the length prefix for the nested message, and EndSubItem fills
            // it in once Write for the element has emitted its fields.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, b);
            Write(current, b);
            ProtoBuf.ProtoWriter.EndSubItem(token, b);
          }
        } finally {
          ((System.IDisposable)enumerator).Dispose();
        }
      }
      System.Collections.Generic.List<Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_CraftAreaData> craftAreaDataList = a.CraftAreaDataList;
      if (craftAreaDataList != null) {
        System.Collections.Generic.List<Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_CraftAreaData>.Enumerator enumerator2 = craftAreaDataList.GetEnumerator();
        try {
          while (enumerator2.MoveNext()) {
            Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_CraftAreaData current2 = enumerator2.Current;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(current2, b);
            Write(current2, b);
            ProtoBuf.ProtoWriter.EndSubItem(token2, b);
          }
        } finally {
          ((System.IDisposable)enumerator2).Dispose();
        }
      }
      // Extension data captured on read is written after fields 1 and 2, so unknown fields survive
      // a read-then-write round trip.
      ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Field 1 records are collected as area entries and field 2 records as craft-area entries.
    /// Each element is read through its own sub-item and from a fresh instance.
    /// </summary>
    private static Acme.Protoes.Fight_MapRoomData Read(Acme.Protoes.Fight_MapRoomData a, ProtoBuf.ProtoReader b) {
      int num;
      while ((num = b.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (a == null) {
              Acme.Protoes.Fight_MapRoomData val = new Acme.Protoes.Fight_MapRoomData();
              ProtoBuf.ProtoReader.NoteObject(val, b);
              a = val;
            }
            System.Collections.Generic.List<Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData> areaDataList = a.AreaDataList;
            if (areaDataList == null) {
              areaDataList = new System.Collections.Generic.List<Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData>();
            }
            // As in the setup message, consecutive records with the same field number are read in
            // one pass, and a different header is left for the outer loop.
            int fieldNumber = b.FieldNumber;
            do {
              System.Collections.Generic.List<Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData> val2 = areaDataList;
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
              Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData val3 = Read(null as Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData, b);
              ProtoBuf.ProtoReader.EndSubItem(token, b);
              val2.Add(val3);
            } while (b.TryReadFieldHeader(fieldNumber));
            continue;
          }
          case 2: {
            if (a == null) {
              Acme.Protoes.Fight_MapRoomData val4 = new Acme.Protoes.Fight_MapRoomData();
              ProtoBuf.ProtoReader.NoteObject(val4, b);
              a = val4;
            }
            System.Collections.Generic.List<Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_CraftAreaData> craftAreaDataList = a.CraftAreaDataList;
            if (craftAreaDataList == null) {
              craftAreaDataList = new System.Collections.Generic.List<Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_CraftAreaData>();
            }
            int fieldNumber2 = b.FieldNumber;
            do {
              System.Collections.Generic.List<Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_CraftAreaData> val5 = craftAreaDataList;
              ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(b);
              Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_CraftAreaData val6 = Read(null as Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_CraftAreaData, b);
              ProtoBuf.ProtoReader.EndSubItem(token2, b);
              val5.Add(val6);
            } while (b.TryReadFieldHeader(fieldNumber2));
            continue;
          }
        }
        // Unhandled field numbers are stored as extension data, creating the map room first if
        // this is the first field seen.
        if (a == null) {
          Acme.Protoes.Fight_MapRoomData val7 = new Acme.Protoes.Fight_MapRoomData();
          ProtoBuf.ProtoReader.NoteObject(val7, b);
          a = val7;
        }
        b.AppendExtensionData(a);
      }
      // With no fields read and `a` null, a new empty map room is returned.
      if (a == null) {
        Acme.Protoes.Fight_MapRoomData val8 = new Acme.Protoes.Fight_MapRoomData();
        ProtoBuf.ProtoReader.NoteObject(val8, b);
        a = val8;
      }
      return a;
    }
    /// <summary>
    /// Writes one area entry: AreaId (field 1, only when not null), OwnerSeatId (field 2),
    /// BuildingId (field 3) and each ExtendBuildingIdList value as field 4.
    /// </summary>
    private static void Write(Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData a, ProtoBuf.ProtoWriter b) {
      if (object.ReferenceEquals(a.GetType(), typeof(Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData)) == false) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData), a.GetType());
      }
      string areaId = a.AreaId;
      if (areaId != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
        ProtoBuf.ProtoWriter.WriteString(areaId, b);
      }
      // OwnerSeatId and BuildingId are written even when zero. A zero therefore still produces a
      // header and a one-byte varint, and the reader always receives an explicit value.
      int ownerSeatId = a.OwnerSeatId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(ownerSeatId, b);
      int buildingId = a.BuildingId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(buildingId, b);
      // The list is written unpacked: one field 4 varint record per element. For example, [5, 7]
      // becomes two field 4 headers, each followed by its value.
      System.Collections.Generic.List<int> extendBuildingIdList = a.ExtendBuildingIdList;
      if (extendBuildingIdList != null) {
        System.Collections.Generic.List<int>.Enumerator enumerator = extendBuildingIdList.GetEnumerator();
        try {
          while (enumerator.MoveNext()) {
            int current = enumerator.Current;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(current, b);
          }
        } finally {
          ((System.IDisposable)enumerator).Dispose();
        }
      }
      // Extension data is appended after field 4.
      ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Decodes one area entry. Strings and ints overwrite any earlier value, while field 4 values
    /// are appended to ExtendBuildingIdList when that list is already present.
    /// </summary>
    private static Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData Read(Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData a, ProtoBuf.ProtoReader b) {
      int num;
      while ((num = b.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (a == null) {
              Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData val = new Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData();
              ProtoBuf.ProtoReader.NoteObject(val, b);
              a = val;
            }
            string text = b.ReadString();
            // A null string from the reader leaves AreaId unchanged.
            if (text != null) {
              a.AreaId = text;
            }
            continue;
          }
          case 2: {
            if (a == null) {
              Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData val2 = new Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData();
              ProtoBuf.ProtoReader.NoteObject(val2, b);
              a = val2;
            }
            // Field 2 and field 3 are read as 32-bit varints and assigned directly, so the last
            // occurrence in the stream wins.
            int ownerSeatId = b.ReadInt32();
            a.OwnerSeatId = ownerSeatId;
            continue;
          }
          case 3: {
            if (a == null) {
              Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData val3 = new Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData();
              ProtoBuf.ProtoReader.NoteObject(val3, b);
              a = val3;
            }
            int buildingId = b.ReadInt32();
            a.BuildingId = buildingId;
            continue;
          }
          case 4: {
            if (a == null) {
              Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData val4 = new Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData();
              ProtoBuf.ProtoReader.NoteObject(val4, b);
              a = val4;
            }
            System.Collections.Generic.List<int> extendBuildingIdList = a.ExtendBuildingIdList;
            if (extendBuildingIdList == null) {
              extendBuildingIdList = new System.Collections.Generic.List<int>();
            }
            // Field 4 is accepted in both encodings. With the length-delimited wire type, it is a
            // packed block: HasSubValue keeps reading varints until the sub-item's length is used
            // up. For example, one field 4 record with payload 5, 7 adds two values.
            if (b.WireType == ProtoBuf.WireType.String) {
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
              while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b)) {
                extendBuildingIdList.Add(b.ReadInt32());
              }
              ProtoBuf.ProtoReader.EndSubItem(token, b);
            } else {
              // In the unpacked form, as produced by Write, each value has its own field 4 header
              // and consecutive ones are consumed in this loop.
              int fieldNumber = b.FieldNumber;
              do {
                extendBuildingIdList.Add(b.ReadInt32());
              } while (b.TryReadFieldHeader(fieldNumber));
            }
            continue;
          }
        }
        // Unknown fields are kept as extension data on the area entry.
        if (a == null) {
          Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData val5 = new Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData();
          ProtoBuf.ProtoReader.NoteObject(val5, b);
          a = val5;
        }
        b.AppendExtensionData(a);
      }
      if (a == null) {
        Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData val6 = new Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_AreaData();
        ProtoBuf.ProtoReader.NoteObject(val6, b);
        a = val6;
      }
      return a;
    }
    /// <summary>
    /// Writes one craft-area entry: AreaId as field 1 when it is not null, then CraftId as field 2,
    /// which is written even when zero.
    /// </summary>
    private static void Write(Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_CraftAreaData a, ProtoBuf.ProtoWriter b) {
      if (object.ReferenceEquals(a.GetType(), typeof(Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_CraftAreaData)) == false) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_CraftAreaData), a.GetType());
      }
      string areaId = a.AreaId;
      if (areaId != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
        ProtoBuf.ProtoWriter.WriteString(areaId, b);
      }
      int craftId = a.CraftId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(craftId, b);
      // Extension data follows the two known fields.
      ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Decodes one craft-area entry. AreaId is set only for a non-null string, CraftId is
    /// overwritten by each field 2, and other field numbers go to extension data.
    /// </summary>
    private static Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_CraftAreaData Read(Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_CraftAreaData a, ProtoBuf.ProtoReader b) {
      int num;
      while ((num = b.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if (a == null) {
              Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_CraftAreaData val = new Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_CraftAreaData();
              ProtoBuf.ProtoReader.NoteObject(val, b);
              a = val;
            }
            string text = b.ReadString();
            if (text != null) {
              a.AreaId = text;
            }
            continue;
          }
          case 2: {
            if (a == null) {
              Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_CraftAreaData val2 = new Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_CraftAreaData();
              ProtoBuf.ProtoReader.NoteObject(val2, b);
              a = val2;
            }
            int craftId = b.ReadInt32();
            a.CraftId = craftId;
            continue;
          }
        }
        if (a == null) {
          Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_CraftAreaData val3 = new Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_CraftAreaData();
          ProtoBuf.ProtoReader.NoteObject(val3, b);
          a = val3;
        }
        b.AppendExtensionData(a);
      }
      if (a == null) {
        Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_CraftAreaData val4 = new Acme.Protoes.Fight_MapRoomData.Fight_MapRoomData_CraftAreaData();
        ProtoBuf.ProtoReader.NoteObject(val4, b);
        a = val4;
      }
      return a;
    }
    /// <summary>
    /// Maps each pay reason to its wire number under a field 1 header. The numbers are grouped in
    /// ranges with gaps, 0, 11–16, 21–22, 31–35, 37–39 and 51–60, so for example Pay_RoadToll is
    /// sent as 31.
    /// </summary>
    private static void Write(Acme.Protoes.Fight_PayReason a, ProtoBuf.ProtoWriter b) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      // The switch is on the enum member, not its underlying value, so each member is sent as the
      // number listed in its case.
      switch (a) {
        case Acme.Protoes.Fight_PayReason.Pay_Unkown: {
          ProtoBuf.ProtoWriter.WriteInt32(0, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_LuckyCard: {
          ProtoBuf.ProtoWriter.WriteInt32(11, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_BigLuckyCard: {
          ProtoBuf.ProtoWriter.WriteInt32(12, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_UnluckyCard: {
          ProtoBuf.ProtoWriter.WriteInt32(13, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_BigUnluckyCard: {
          ProtoBuf.ProtoWriter.WriteInt32(14, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_LueDuoCard: {
          ProtoBuf.ProtoWriter.WriteInt32(15, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_JiaoShuiCard: {
          ProtoBuf.ProtoWriter.WriteInt32(16, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_PassStartBuilding: {
          ProtoBuf.ProtoWriter.WriteInt32(21, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_ExploreBuilding: {
          ProtoBuf.ProtoWriter.WriteInt32(22, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_RoadToll: {
          ProtoBuf.ProtoWriter.WriteInt32(31, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_BuyArea: {
          ProtoBuf.ProtoWriter.WriteInt32(32, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_BuyBuildings: {
          ProtoBuf.ProtoWriter.WriteInt32(33, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_SellAreasAndBuildings: {
          ProtoBuf.ProtoWriter.WriteInt32(34, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_Broken: {
          ProtoBuf.ProtoWriter.WriteInt32(35, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_Steel: {
          ProtoBuf.ProtoWriter.WriteInt32(37, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_MedicalFee: {
          ProtoBuf.ProtoWriter.WriteInt32(38, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_PKDegree: {
          ProtoBuf.ProtoWriter.WriteInt32(39, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_IncomeTax: {
          ProtoBuf.ProtoWriter.WriteInt32(51, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_LandTax: {
          ProtoBuf.ProtoWriter.WriteInt32(52, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_Steel_ZhenJi: {
          ProtoBuf.ProtoWriter.WriteInt32(53, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_AirBoxBuilding_Gold: {
          ProtoBuf.ProtoWriter.WriteInt32(54, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_Steel_TuTanShengLing: {
          ProtoBuf.ProtoWriter.WriteInt32(55, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_Empty_56: {
          ProtoBuf.ProtoWriter.WriteInt32(56, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_Empty_57: {
          ProtoBuf.ProtoWriter.WriteInt32(57, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_Empty_58: {
          ProtoBuf.ProtoWriter.WriteInt32(58, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_Empty_59: {
          ProtoBuf.ProtoWriter.WriteInt32(59, b);
          break;
        }
        case Acme.Protoes.Fight_PayReason.Pay_Empty_60: {
          ProtoBuf.ProtoWriter.WriteInt32(60, b);
          break;
        }
        // A value that is not one of the listed members, such as a cast integer, makes
        // ThrowEnumException raise an error through the writer instead of sending an unmapped
        // number.
        default: {
          ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
          break;
        }
      }
    }
    /// <summary>
    /// Reverses the mapping in Write. The parameter `a` is not used; the result depends only on the
    /// varint read from the stream.
    /// </summary>
    private static Acme.Protoes.Fight_PayReason Read(Acme.Protoes.Fight_PayReason a, ProtoBuf.ProtoReader b) {
      Acme.Protoes.Fight_PayReason result = default(Acme.Protoes.Fight_PayReason);
      // The raw number is read as a 32-bit varint before the switch maps it. For example, 22
      // becomes Pay_ExploreBuilding.
      int num = b.ReadInt32();
      switch (num) {
        case 0: {
          result = Acme.Protoes.Fight_PayReason.Pay_Unkown;
          break;
        }
        case 11: {
          result = Acme.Protoes.Fight_PayReason.Pay_LuckyCard;
          break;
        }
        case 12: {
          result = Acme.Protoes.Fight_PayReason.Pay_BigLuckyCard;
          break;
        }
        case 13: {
          result = Acme.Protoes.Fight_PayReason.Pay_UnluckyCard;
          break;
        }
        case 14: {
          result = Acme.Protoes.Fight_PayReason.Pay_BigUnluckyCard;
          break;
        }
        case 15: {
          result = Acme.Protoes.Fight_PayReason.Pay_LueDuoCard;
          break;
        }
        case 16: {
          result = Acme.Protoes.Fight_PayReason.Pay_JiaoShuiCard;
          break;
        }
        case 21: {
          result = Acme.Protoes.Fight_PayReason.Pay_PassStartBuilding;
          break;
        }
        case 22: {
          result = Acme.Protoes.Fight_PayReason.Pay_ExploreBuilding;
          break;
        }
        case 31: {
          result = Acme.Protoes.Fight_PayReason.Pay_RoadToll;
          break;
        }
        case 32: {
          result = Acme.Protoes.Fight_PayReason.Pay_BuyArea;
          break;
        }
        case 33: {
          result = Acme.Protoes.Fight_PayReason.Pay_BuyBuildings;
          break;
        }
        case 34: {
          result = Acme.Protoes.Fight_PayReason.Pay_SellAreasAndBuildings;
          break;
        }
        case 35: {
          result = Acme.Protoes.Fight_PayReason.Pay_Broken;
          break;
        }
        case 37: {
          result = Acme.Protoes.Fight_PayReason.Pay_Steel;
          break;
        }
        case 38: {
          result = Acme.Protoes.Fight_PayReason.Pay_MedicalFee;
          break;
        }
        case 39: {
          result = Acme.Protoes.Fight_PayReason.Pay_PKDegree;
          break;
        }
        case 51: {
          result = Acme.Protoes.Fight_PayReason.Pay_IncomeTax;
          break;
        }
        case 52: {
          result = Acme.Protoes.Fight_PayReason.Pay_LandTax;
          break;
        }
        case 53: {
          result = Acme.Protoes.Fight_PayReason.Pay_Steel_ZhenJi;
          break;
        }
        case 54: {
          result = Acme.Protoes.Fight_PayReason.Pay_AirBoxBuilding_Gold;
          break;
        }
        case 55: {
          result = Acme.Protoes.Fight_PayReason.Pay_Steel_TuTanShengLing;
          break;
        }
        case 56: {
          result = Acme.Protoes.Fight_PayReason.Pay_Empty_56;
          break;
        }
        case 57: {
          result = Acme.Protoes.Fight_PayReason.Pay_Empty_57;
          break;
        }
        case 58: {
          result = Acme.Protoes.Fight_PayReason.Pay_Empty_58;
          break;
        }
        case 59: {
          result = Acme.Protoes.Fight_PayReason.Pay_Empty_59;
          break;
        }
        case 60: {
          result = Acme.Protoes.Fight_PayReason.Pay_Empty_60;
          break;
        }
        // Numbers in the gaps, such as 36 or 40, or anything above 60, make ThrowEnumException
        // report the field value for this enum type.
        default: {
          b.ThrowEnumException(typeof(Acme.Protoes.Fight_PayReason), num);
          break;
        }
      }
      // For mapped numbers this is the matched member. The default value set above is what
      // `result` holds if no case assigns it.
      return result;
    }
    /// <summary>
    /// Writes the PK room as CurPKTurn (field 1), the two nested PK data objects (fields 2 and 3)
    /// and IsSkipPK (field 4), then extension data.
    /// </summary>
    private static void Write(Acme.Protoes.Fight_PKRoomData a, ProtoBuf.ProtoWriter b) {
      if (object.ReferenceEquals(a.GetType(), typeof(Acme.Protoes.Fight_PKRoomData)) == false) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Fight_PKRoomData), a.GetType());
      }
      // CurPKTurn is always written, including zero, as a field 1 varint.
      int curPKTurn = a.CurPKTurn;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(curPKTurn, b);
      // AtterData and DeferData share one type and one Write overload. They are told apart only by
      // field numbers 2 and 3, and a null one is omitted entirely.
      Acme.Protoes.Fight_PKRoomData.Fight_PKRoomData_ChaPKData atterData = a.AtterData;
      if (atterData != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(atterData, b);
        Write(atterData, b);
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
      Acme.Protoes.Fight_PKRoomData.Fight_PKRoomData_ChaPKData deferData = a.DeferData;
      if (deferData != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(deferData, b);
        Write(deferData, b);
        ProtoBuf.ProtoWriter.EndSubItem(token2, b);
      }
      // IsSkipPK is written even when false, as a field 4 varint.
      bool isSkipPK = a.IsSkipPK;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteBoolean(isSkipPK, b);
      // Extension data from an earlier read is placed after field 4, preserving fields this
      // overload does not know.
      ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
  }
}
