/*
 * Serializes and deserializes a run of message types with protobuf-net's low-level ProtoWriter and
 * ProtoReader API, with one Write and one Read overload per type. Each Write checks the exact
 * runtime type, then emits fields in ascending field-number order with explicit wire types. Each
 * Read loops over field headers, dispatches on the field number and fills an instance that it
 * creates on first use. Nested messages are framed with StartSubItem/EndSubItem and handed to the
 * overload for the nested type's static type, so which routine runs is picked by overload
 * resolution. Unknown fields go into extension data on read and are appended again at the end of
 * each Write, so they survive a round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace Acme.Client
{
    #pragma warning disable CS1591, CS0612, CS3021, IDE1006
    public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel
    {
		/// <summary>
		/// Merges the fields found in source into instance, which may be null or an existing
		/// object. ReadFieldHeader returns 0 at the end of the current message, and that ends the
		/// loop. Repeated headers are handled in order, so a later field 1 overwrites an earlier
		/// one.
		/// </summary>
		private static Acme.Protoes.SC_GMatch_Noti Read(Acme.Protoes.SC_GMatch_Noti instance, ProtoBuf.ProtoReader source)
		{
		    int num;
		    while ((num = source.ReadFieldHeader()) > 0)
		    {
		        switch (num)
		        {
		            case 1:
                        // The instance is created on the first header rather than up front, and
                        // NoteObject registers it with the reader at the moment it comes into
                        // being. Every case repeats this guard, because any field number can
                        // arrive first.
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_GMatch_Noti();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string str = source.ReadString();
                        // A null from ReadString leaves any existing Content in place instead of
                        // clearing it, and an empty string is still assigned.
                        if (str != null) instance.Content = str;
                                        // continue jumps straight to the next header. The default
                                        // branch's break only leaves the switch, so both paths go
                                        // back to the while loop.
                                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_GMatch_Noti();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Any field number not matched above, for example a field 2 here, is
                        // stored in the instance's extension data instead of being dropped. The
                        // matching Write can then append those bytes back.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // This runs when the payload had no fields at all and no instance was passed in. A
            // fresh, noted object is still returned, so the caller never gets null back.
            if (instance == null)
            {
                instance = new Acme.Protoes.SC_GMatch_Noti();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
		/// <summary>
		/// Derived types are rejected before anything is written, because only the fields of this
		/// exact type are known here. ErrCode is then written as field 1 with no default check, so
		/// even an ErrCode of 0 costs two bytes: header 0x08, then value 0x00.
		/// </summary>
		private static void Write(Acme.Protoes.SC_GMatch_Register instance, ProtoBuf.ProtoWriter dest)
		{
		    if (instance.GetType() != typeof(Acme.Protoes.SC_GMatch_Register))
		        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_GMatch_Register), instance.GetType());
            int errCode = instance.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // An int32 is written as a plain varint, so a negative ErrCode such as -1 is
            // sign-extended and takes ten bytes rather than one.
            global::ProtoBuf.ProtoWriter.WriteInt32(errCode, dest);
            // Extension data collected by Read always comes last, after the known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Follows the same shape as the SC_GMatch_Noti reader, but field 1 is a varint read as
		/// Int32. All other numbers fall through to extension data.
		/// </summary>
		private static Acme.Protoes.SC_GMatch_Register Read(Acme.Protoes.SC_GMatch_Register instance, ProtoBuf.ProtoReader source)
		{
		    int num;
		    while ((num = source.ReadFieldHeader()) > 0)
		    {
		        switch (num)
		        {
		            case 1:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_GMatch_Register();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int errCode = source.ReadInt32();
                        instance.ErrCode = errCode;
                                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_GMatch_Register();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new Acme.Protoes.SC_GMatch_Register();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
		/// <summary>
		/// Fields 1 and 3 are always written. Field 2 is written only when WinnerPlayerId is
		/// non-null, so a null id and a missing field decode the same way. An empty string still
		/// goes out as a zero-length field 2.
		/// </summary>
		private static void Write(Acme.Protoes.SC_GMatch_Vote instance, ProtoBuf.ProtoWriter dest)
		{
		    if (instance.GetType() != typeof(Acme.Protoes.SC_GMatch_Vote))
		        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_GMatch_Vote), instance.GetType());
            int errCode = instance.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(errCode, dest);
		    string winnerPlayerId = instance.WinnerPlayerId;
		    if (winnerPlayerId != null)
		    {
		        // WireType.String marks a length-delimited value. The same wire type carries
		        // strings here and nested messages elsewhere in this class.
		        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            
            global::ProtoBuf.ProtoWriter.WriteString(winnerPlayerId, dest);
            }
// RoomId comes after WinnerPlayerId so the output keeps the field order 1, 2, 3 whether or not
// field 2 was written.
int roomId = instance.RoomId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(roomId, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads the three Vote fields in whatever order they arrive. A field that is missing
		/// leaves the existing property value untouched, so merging into a passed-in instance keeps
		/// its earlier values.
		/// </summary>
		private static Acme.Protoes.SC_GMatch_Vote Read(Acme.Protoes.SC_GMatch_Vote instance, ProtoBuf.ProtoReader source)
		{
		    int num;
		    while ((num = source.ReadFieldHeader()) > 0)
		    {
		        switch (num)
		        {
		            case 1:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_GMatch_Vote();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int errCode = source.ReadInt32();
                        instance.ErrCode = errCode;
                                        continue;
                    case 2:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_GMatch_Vote();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string str = source.ReadString();
                        // As with Content above, a null string is not assigned, so WinnerPlayerId
                        // keeps its previous value.
                        if (str != null) instance.WinnerPlayerId = str;
                                        continue;
                    case 3:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_GMatch_Vote();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int roomId = source.ReadInt32();
                        instance.RoomId = roomId;
                                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_GMatch_Vote();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new Acme.Protoes.SC_GMatch_Vote();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
		/// <summary>
		/// Data is a nested message written as length-delimited field 1. Write(val, dest) binds to
		/// the overload for Data's static type. When Data is null, only extension data is written,
		/// and the encoded message can be empty.
		/// </summary>
		private static void Write(Acme.Protoes.SC_GNianShou_GetData instance, ProtoBuf.ProtoWriter dest)
		{
		    if (instance.GetType() != typeof(Acme.Protoes.SC_GNianShou_GetData))
		        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_GNianShou_GetData), instance.GetType());
            var val = instance.Data;
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            
                // The token from StartSubItem is handed to EndSubItem after the nested Write
                // finishes, so that the nested bytes are framed with their length as field 1's
                // payload.
                var __token__data = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest); 
                {
                    Write(val, dest);
                }
                global::ProtoBuf.ProtoWriter.EndSubItem(__token__data, dest);
            
            
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads field 1 as a nested message and keeps every other field as extension data. As with
		/// the other readers, an empty payload still yields a new instance.
		/// </summary>
		private static Acme.Protoes.SC_GNianShou_GetData Read(Acme.Protoes.SC_GNianShou_GetData instance, ProtoBuf.ProtoReader source)
		{
		    int num;
		    while ((num = source.ReadFieldHeader()) > 0)
		    {
		        switch (num)
		        {
		            case 1:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_GNianShou_GetData();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // The current Data, which may be null, is passed into the nested Read. A
                        // second field-1 occurrence is therefore merged into the object already
                        // built rather than replacing it.
                        var val = instance.Data;
                        // StartSubItem reads the length prefix and confines the nested Read to
                        // that span. EndSubItem then returns the reader to the enclosing message,
                        // so the outer loop resumes at the next field of SC_GNianShou_GetData.
                        var __token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp = Read(val, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(__token, source);
                        // Data is replaced only when the nested reader returns an object, so a
                        // null result keeps the current value.
                        if (tmp != null)
                            instance.Data = tmp;
                    
                                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_GNianShou_GetData();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new Acme.Protoes.SC_GNianShou_GetData();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
		/// <summary>
		/// ErrCode is always written as field 1. Each element of Awards is then written as its own
		/// field-2 entry holding a length-delimited sub-message. A null list and an empty list both
		/// produce no field 2, so a reader cannot tell them apart.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Hometown_Collect instance, ProtoBuf.ProtoWriter dest)
		{
		    if (instance.GetType() != typeof(Acme.Protoes.SC_Hometown_Collect))
		        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Hometown_Collect), instance.GetType());
            
            int errCode = instance.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(errCode, dest);
            var __pbn__Awards = instance.Awards;
            if (__pbn__Awards != null)
            {
            foreach (var item in __pbn__Awards)
            {
                // The header is repeated for each element, so three awards produce three separate
                // field-2 entries rather than one packed block.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                var __token__Awards = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                {
                    Write(item, dest);
                }
                global::ProtoBuf.ProtoWriter.EndSubItem(__token__Awards, dest);
            
            }}
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads ErrCode from field 1 and Awards elements from field 2. Anything else becomes
		/// extension data.
		/// </summary>
		private static Acme.Protoes.SC_Hometown_Collect Read(Acme.Protoes.SC_Hometown_Collect instance, ProtoBuf.ProtoReader source)
		{
		    int num;
		    while ((num = source.ReadFieldHeader()) > 0)
		    {
		        switch (num)
		        {
		            case 1:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_Hometown_Collect();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int errCode = source.ReadInt32();
                        instance.ErrCode = errCode;
                                                                        continue;
                    case 2:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_Hometown_Collect();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Fetches the current Awards list. When it is null, a new local List is
                        // created to collect the elements read below.
                        var __pbn__Awards = instance.Awards;
                        if (__pbn__Awards == null)
                        {
                            __pbn__Awards = new System.Collections.Generic.List<Acme.Protoes.TC>();
                        }
                        {
                            // fieldNumber is 2 here. After each element, TryReadFieldHeader
                            // consumes the next header only if it is also field 2, so a run of
                            // consecutive awards is read in one pass. Any other header is left for
                            // the outer ReadFieldHeader.
                            int fieldNumber = source.FieldNumber;
                            do {
                                var __token__Awards = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each element is read with a null instance, so every entry gets
                                // its own new object instead of being merged into the previous
                                // one.
                                var tmp = Read((Acme.Protoes.TC)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(__token__Awards, source);
                                __pbn__Awards.Add(tmp);
                            } while (source.TryReadFieldHeader(fieldNumber));
                        }
                        
                                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_Hometown_Collect();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new Acme.Protoes.SC_Hometown_Collect();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
		/// <summary>
		/// Writes only ErrCode as field 1, even when it is 0, followed by any extension data.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Hometown_CreateBuilding instance, ProtoBuf.ProtoWriter dest)
		{
		    if (instance.GetType() != typeof(Acme.Protoes.SC_Hometown_CreateBuilding))
		        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Hometown_CreateBuilding), instance.GetType());
            
            int errCode = instance.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(errCode, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads ErrCode from field 1. Unknown fields are kept in extension data, and an empty
		/// payload still returns a new instance.
		/// </summary>
		private static Acme.Protoes.SC_Hometown_CreateBuilding Read(Acme.Protoes.SC_Hometown_CreateBuilding instance, ProtoBuf.ProtoReader source)
		{
		    int num;
		    while ((num = source.ReadFieldHeader()) > 0)
		    {
		        switch (num)
		        {
		            case 1:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_Hometown_CreateBuilding();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int errCode = source.ReadInt32();
                        instance.ErrCode = errCode;
                                                            continue;
                    default:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_Hometown_CreateBuilding();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new Acme.Protoes.SC_Hometown_CreateBuilding();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
		/// <summary>
		/// ErrCode, IsSucc and MenPiao are always written. RollDataList entries and TarPlayerId are
		/// written only when present. Field numbers jump from 4 to 6, and nothing here writes field
		/// 5.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Hometown_EnterOther instance, ProtoBuf.ProtoWriter dest)
		{
		    if (instance.GetType() != typeof(Acme.Protoes.SC_Hometown_EnterOther))
		        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Hometown_EnterOther), instance.GetType());
            
            int errCode = instance.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(errCode, dest);
            bool isSucc = instance.IsSucc;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            // The boolean goes out as a varint 0 or 1, so false is still encoded as header 0x10
            // followed by 0x00.
            global::ProtoBuf.ProtoWriter.WriteBoolean(isSucc, dest);
            var __pbn__RollDataList = instance.RollDataList;
            if (__pbn__RollDataList != null)
            {
            foreach (var item in __pbn__RollDataList)
            {
                // Each roll becomes a separate field-3 entry with a length-delimited sub-message.
                // A null or empty RollDataList writes no field 3.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                var __token__RollDataList = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                {
                    Write(item, dest);
                }
                global::ProtoBuf.ProtoWriter.EndSubItem(__token__RollDataList, dest);
            
            }}
            int menPiao = instance.MenPiao;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(menPiao, dest);
// TarPlayerId is skipped when null. An empty string is written as a zero-length field 6.
string tarPlayerId = instance.TarPlayerId;
            if (tarPlayerId != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            
            global::ProtoBuf.ProtoWriter.WriteString(tarPlayerId, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Dispatches on fields 1, 2, 3, 4 and 6. A field numbered 5 reaches the default branch and
		/// is kept as extension data alongside any other unknown field.
		/// </summary>
		private static Acme.Protoes.SC_Hometown_EnterOther Read(Acme.Protoes.SC_Hometown_EnterOther instance, ProtoBuf.ProtoReader source)
		{
		    int num;
		    while ((num = source.ReadFieldHeader()) > 0)
		    {
		        switch (num)
		        {
		            case 1:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_Hometown_EnterOther();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int errCode = source.ReadInt32();
                        instance.ErrCode = errCode;
                                                                                    continue;
                    case 2:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_Hometown_EnterOther();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // ReadBoolean decodes the varint written by WriteBoolean. A last
                        // occurrence of field 2 overwrites any earlier one.
                        bool isSucc = source.ReadBoolean();
                        instance.IsSucc = isSucc;
                                        continue;
                    case 3:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_Hometown_EnterOther();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Fetches the current RollDataList. When it is null, a new local List is
                        // created to collect the elements read below.
                        var __pbn__RollDataList = instance.RollDataList;
                        if (__pbn__RollDataList == null)
                        {
                            __pbn__RollDataList = new System.Collections.Generic.List<Acme.Protoes.Hometown_Roll>();
                        }
                        {
                            // This is the same consecutive-run loop as for Awards, keyed on field
                            // 3. Each roll is read into a fresh object, and the loop stops at the
                            // first header with a different number.
                            int fieldNumber = source.FieldNumber;
                            do {
                                var __token__RollDataList = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                var tmp = Read((Acme.Protoes.Hometown_Roll)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(__token__RollDataList, source);
                                __pbn__RollDataList.Add(tmp);
                            } while (source.TryReadFieldHeader(fieldNumber));
                        }
                        
                                        continue;
                    case 4:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_Hometown_EnterOther();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int menPiao = source.ReadInt32();
                        instance.MenPiao = menPiao;
                                        continue;
                    // Field 6 carries TarPlayerId. As with the other strings, a null result keeps
                    // the previous value.
                    case 6:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_Hometown_EnterOther();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string str = source.ReadString();
                        if (str != null) instance.TarPlayerId = str;
                                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_Hometown_EnterOther();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new Acme.Protoes.SC_Hometown_EnterOther();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
		/// <summary>
		/// Writes ErrCode and AreaId as fields 1 and 2 unconditionally. AreaData follows as nested
		/// field 3 only when it is non-null.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Hometown_GetHometownArea instance, ProtoBuf.ProtoWriter dest)
		{
		    if (instance.GetType() != typeof(Acme.Protoes.SC_Hometown_GetHometownArea))
		        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Hometown_GetHometownArea), instance.GetType());
            
            int errCode = instance.ErrCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(errCode, dest);
            int areaId = instance.AreaId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(areaId, dest);
            var val = instance.AreaData;
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            
                // The length for field 3 is settled by EndSubItem after the nested Write for
                // AreaData's type has run.
                var __token__AreaData = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest); 
                {
                    Write(val, dest);
                }
                global::ProtoBuf.ProtoWriter.EndSubItem(__token__AreaData, dest);
            
            
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads ErrCode, AreaId and the nested AreaData. Other fields go to extension data.
		/// </summary>
		private static Acme.Protoes.SC_Hometown_GetHometownArea Read(Acme.Protoes.SC_Hometown_GetHometownArea instance, ProtoBuf.ProtoReader source)
		{
		    int num;
		    while ((num = source.ReadFieldHeader()) > 0)
		    {
		        switch (num)
		        {
		            case 1:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_Hometown_GetHometownArea();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int errCode = source.ReadInt32();
                        instance.ErrCode = errCode;
                                                                        continue;
                    case 2:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_Hometown_GetHometownArea();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int areaId = source.ReadInt32();
                        instance.AreaId = areaId;
                                        continue;
                    case 3:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_Hometown_GetHometownArea();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // The existing AreaData is passed in, so repeated field-3 entries are
                        // merged into one object. It is reassigned only when the nested Read
                        // returns non-null.
                        var val = instance.AreaData;
                        var __token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp = Read(val, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(__token, source);
                        if (tmp != null)
                            instance.AreaData = tmp;
                    
                                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_Hometown_GetHometownArea();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new Acme.Protoes.SC_Hometown_GetHometownArea();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
		/// <summary>
		/// ChaIdList is written unpacked, with one field-1 varint header per element. For example,
		/// [7, 300] becomes 08 07 08 AC 02 rather than a single length-prefixed block. There is no
		/// ErrCode field, so an empty or null list leaves only extension data.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Hometown_GetPaiQianChaIdList instance, ProtoBuf.ProtoWriter dest)
		{
		    if (instance.GetType() != typeof(Acme.Protoes.SC_Hometown_GetPaiQianChaIdList))
		        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Hometown_GetPaiQianChaIdList), instance.GetType());
            
            
            var __pbn__ChaIdList = instance.ChaIdList;
            if (__pbn__ChaIdList != null)
            {
                
            // An indexed loop over Count is used. Elements are written in list order, and
            // duplicates are written as they stand.
            for (var i = 0; i < __pbn__ChaIdList.Count; ++i)
            {
                var item = __pbn__ChaIdList[i];
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
            }
            
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Accepts both encodings of the repeated int32 in field 1. One is the unpacked run of
		/// varints that Write produces. The other is the packed form, where the wire type is String
		/// and all values share one length prefix.
		/// </summary>
		private static Acme.Protoes.SC_Hometown_GetPaiQianChaIdList Read(Acme.Protoes.SC_Hometown_GetPaiQianChaIdList instance, ProtoBuf.ProtoReader source)
		{
		    int num;
		    while ((num = source.ReadFieldHeader()) > 0)
		    {
		        switch (num)
		        {
		            case 1:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_Hometown_GetPaiQianChaIdList();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Fetches the current ChaIdList. When it is null, a new local List is
                        // created to hold the values read below.
                        var __pbn__ChaIdList = instance.ChaIdList;
                        if (__pbn__ChaIdList == null)
                        {
                            __pbn__ChaIdList = new System.Collections.Generic.List<int>();
                        }
                        // The wire type decides the encoding. A varint header means one value per
                        // header. A length-delimited header means a packed block.
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            // For unpacked input, TryReadFieldHeader keeps consuming field-1
                            // headers until a different field or the end of the message appears.
                            // For example, 08 07 08 AC 02 yields 7 and then 300.
                            int fieldNumber = source.FieldNumber;
                            do {
                                __pbn__ChaIdList.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // For packed input, HasSubValue reports whether more varints remain
                            // inside the span opened by StartSubItem. For example, 0A 03 07 AC 02
                            // yields 7 and 300.
                            var __token__ChaIdList = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) 
                            {
                                __pbn__ChaIdList.Add(source.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(__token__ChaIdList, source);
                        }
                        // Either branch returns to the outer loop. A later field-1 block, packed
                        // or not, is read again through this same case.
                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new Acme.Protoes.SC_Hometown_GetPaiQianChaIdList();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new Acme.Protoes.SC_Hometown_GetPaiQianChaIdList();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
		/// <summary>
		/// TarPlayerData is written as nested field 1 when it is non-null. FmTime and ToTime follow
		/// as int64 fields 2 and 3, and the two int lists are written unpacked as fields 4 and 5.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Hometown_GetPaiQianData instance, ProtoBuf.ProtoWriter dest)
		{
		    if (instance.GetType() != typeof(Acme.Protoes.SC_Hometown_GetPaiQianData))
		        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Hometown_GetPaiQianData), instance.GetType());
            var val = instance.TarPlayerData;
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            
                var __token__TarPlayerData = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest); 
                {
                    Write(val, dest);
                }
                global::ProtoBuf.ProtoWriter.EndSubItem(__token__TarPlayerData, dest);
            
            
            }
            // FmTime is written even when it is 0. As an int64 varint, a negative value takes ten
            // bytes, while a value such as 300 takes two (AC 02).
            long fmTime = instance.FmTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(fmTime, dest);
            long toTime = instance.ToTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(toTime, dest);
            
            // Each RunningChaIdList element gets its own field-4 header, so [1, 2] becomes 20 01
            // 20 02. A null or empty list writes nothing.
            var __pbn__RunningChaIdList = instance.RunningChaIdList;
            if (__pbn__RunningChaIdList != null)
            {
                
            for (var i = 0; i < __pbn__RunningChaIdList.Count; ++i)
            {
                var item = __pbn__RunningChaIdList[i];
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
            }
            
            }
            
            // ChaIdList is encoded independently as field 5, header byte 0x28. The same id can
            // appear in both lists, and each occurrence is written.
            var __pbn__ChaIdList = instance.ChaIdList;
            if (__pbn__ChaIdList != null)
            {
                
            for (var i = 0; i < __pbn__ChaIdList.Count; ++i)
            {
                var item = __pbn__ChaIdList[i];
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
            }
            
            }
            // Extension data is appended after field 5, so unknown fields kept by a reader come
            // last in the output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
    }
}
