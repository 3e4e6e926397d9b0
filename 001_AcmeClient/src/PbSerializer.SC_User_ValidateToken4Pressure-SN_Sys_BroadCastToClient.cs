/*
 * Serializes and deserializes a group of protobuf message types by hand, using protobuf-net's
 * ProtoWriter and ProtoReader, as pairs of static Write and Read overloads in a partial TypeModel.
 * Each Write emits field headers and values in rising field-number order. It calls the matching
 * overload for nested messages between StartSubItem and EndSubItem, and it finishes by replaying
 * unknown fields kept as extension data. Each Read loops over field headers until the reader
 * reports none left and dispatches on the field number. It creates the target instance only when
 * needed, registers it with NoteObject, and sends unrecognized fields to extension data so a later
 * Write can emit them again. Nested Reads receive the existing sub-object, so incoming data merges
 * into it, and reading an empty message still yields a new instance.
 */
namespace Acme.Client
{
  using pb = global::Acme.Protoes;
  using ProtoBuf;
  using ProtoBuf.Meta;
  using ProtoBuf.Serializers;
  using System;
  using System.Collections.Generic;
  using SysType = System.Type;

  public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel
  {
        /// <summary>
        /// Writes ErrCode, CurSeg and MaxSet as varint fields 1, 2 and 3 with no zero check, so
        /// zero values still reach the wire. It then writes each PlayerInfoList element as its own
        /// length-delimited field 4, and finally any stored extension data.
        /// </summary>
        private static void Write(Acme.Protoes.SC_User_ValidateToken4Pressure a, ProtoBuf.ProtoWriter b)
        {
            // Exact-type check: an instance of a derived type is rejected through
            // ThrowUnexpectedSubtype instead of being written with only the fields this method
            // knows. The same check opens every message Write in this class.
            if ((object) ((object) a).GetType() != (object) typeof (global::Acme.Protoes.SC_User_ValidateToken4Pressure))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Acme.Protoes.SC_User_ValidateToken4Pressure), ((object) a).GetType());
            int num = a.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
            int curSeg = a.CurSeg;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(curSeg, b);
            int maxSet = a.MaxSet;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(maxSet, b);
            List<global::Acme.Protoes.User_PlayerInfo> playerInfoList = a.PlayerInfoList;
            // A null list writes nothing for field 4, and an empty list writes nothing either,
            // because the loop body never runs. Both cases produce identical bytes.
            if (playerInfoList != null)
            {
                List<global::Acme.Protoes.User_PlayerInfo> user_PlayerInfoList = playerInfoList;
                foreach (global::Acme.Protoes.User_PlayerInfo obj in user_PlayerInfoList)
                {
                    // This is a repeated message field, not a packed one: every element carries
                    // its own field-4 header and length prefix. Three players, for example,
                    // produce three separate field-4 entries in a row.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                    // StartSubItem opens the length-delimited region and EndSubItem closes it once
                    // the nested Write has run. The two calls must bracket exactly one nested
                    // write, or the length prefix will not match the bytes that follow it.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) obj, b);
                    PbSerializer.Write(obj, b);
                    ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }
            // Replays fields captured as extension data during an earlier Read. They are placed
            // after all known fields, so a message passed through Read and then Write keeps fields
            // this code does not understand.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
        }

        /// <summary>
        /// a may be null for a fresh read or an existing instance to merge into. Fields absent from
        /// the input leave that instance's current values as they were. The return value is the
        /// instance that was filled, which may be newly created.
        /// </summary>
        private static Acme.Protoes.SC_User_ValidateToken4Pressure Read(Acme.Protoes.SC_User_ValidateToken4Pressure a, ProtoBuf.ProtoReader b)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or of the current sub-item,
            // which ends the loop. Any positive value is a field number to dispatch on.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                // Unknown field number: the instance is created first if needed,
                                // so there is an object to hold the raw field.
                                if (a == null)
                                {
                                    // Creation waits until the first field arrives. NoteObject
                                    // then registers the new instance with the reader before any
                                    // of its fields are filled. The same pattern repeats in every
                                    // branch below and after the loop.
                                    global::Acme.Protoes.SC_User_ValidateToken4Pressure validateToken4Pressure = new global::Acme.Protoes.SC_User_ValidateToken4Pressure();
                                    ProtoBuf.ProtoReader.NoteObject((object) validateToken4Pressure, b);
                                    a = validateToken4Pressure;
                                }
                                // Stores the unrecognized field's bytes in the instance's
                                // extension data, where the Write above replays them.
                                b.AppendExtensionData((ProtoBuf.IExtensible) a);
                            }
                            else
                            {
                                if (a == null)
                                {
                                    global::Acme.Protoes.SC_User_ValidateToken4Pressure validateToken4Pressure = new global::Acme.Protoes.SC_User_ValidateToken4Pressure();
                                    ProtoBuf.ProtoReader.NoteObject((object) validateToken4Pressure, b);
                                    a = validateToken4Pressure;
                                }
                                List<global::Acme.Protoes.User_PlayerInfo> user_PlayerInfoList = a.PlayerInfoList;
                                if (user_PlayerInfoList == null)
                                    user_PlayerInfoList = new List<global::Acme.Protoes.User_PlayerInfo>();
                                // Saves field 4's number so the do/while below can consume
                                // consecutive field-4 entries without going back through the outer
                                // dispatch.
                                int num1 = b.FieldNumber;
                                // TryReadFieldHeader moves past the next header only when it is
                                // field 4 again. For headers 4, 4, 1, two elements are read here
                                // and field 1 is left for the outer loop.
                                do
                                {
                                    List<global::Acme.Protoes.User_PlayerInfo> list = user_PlayerInfoList;
                                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                                    // Passing null makes the nested Read create a fresh
                                    // User_PlayerInfo for each element instead of merging into an
                                    // existing one.
                                    global::Acme.Protoes.User_PlayerInfo userPlayerInfo = PbSerializer.Read((global::Acme.Protoes.User_PlayerInfo) null, b);
                                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                                    list.Add(userPlayerInfo);
                                }
                                while (b.TryReadFieldHeader(num1));
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                global::Acme.Protoes.SC_User_ValidateToken4Pressure validateToken4Pressure = new global::Acme.Protoes.SC_User_ValidateToken4Pressure();
                                ProtoBuf.ProtoReader.NoteObject((object) validateToken4Pressure, b);
                                a = validateToken4Pressure;
                            }
                            // Reads the value as a varint int. If the same field appears twice,
                            // the later value overwrites the earlier one.
                            int num1 = b.ReadInt32();
                            a.MaxSet = num1;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            global::Acme.Protoes.SC_User_ValidateToken4Pressure validateToken4Pressure = new global::Acme.Protoes.SC_User_ValidateToken4Pressure();
                            ProtoBuf.ProtoReader.NoteObject((object) validateToken4Pressure, b);
                            a = validateToken4Pressure;
                        }
                        int num1 = b.ReadInt32();
                        a.CurSeg = num1;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        global::Acme.Protoes.SC_User_ValidateToken4Pressure validateToken4Pressure = new global::Acme.Protoes.SC_User_ValidateToken4Pressure();
                        ProtoBuf.ProtoReader.NoteObject((object) validateToken4Pressure, b);
                        a = validateToken4Pressure;
                    }
                    int num1 = b.ReadInt32();
                    a.ErrCode = num1;
                }
            }
            // An input with no fields at all, such as a zero-length sub-item, still produces a new
            // instance registered with NoteObject. This method therefore never returns null.
            if (a == null)
            {
                global::Acme.Protoes.SC_User_ValidateToken4Pressure validateToken4Pressure = new global::Acme.Protoes.SC_User_ValidateToken4Pressure();
                ProtoBuf.ProtoReader.NoteObject((object) validateToken4Pressure, b);
                a = validateToken4Pressure;
            }
            return a;
        }

        /// <summary>
        /// VipData is optional. Field 1 is written only when VipData is non-null, so a null value
        /// yields a message holding nothing but any extension data, which may leave it empty.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Vip_GetVipData a, ProtoBuf.ProtoWriter b)
        {
            if ((object) ((object) a).GetType() != (object) typeof (global::Acme.Protoes.SC_Vip_GetVipData))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Acme.Protoes.SC_Vip_GetVipData), ((object) a).GetType());
            Acme.Protoes.Vip_VipData vipData = a.VipData;
            global::Acme.Protoes.Vip_VipData obj = vipData;
            if (obj != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) obj, b);
                // Calls the Write overload for Vip_VipData, which fills the length-delimited
                // region opened just above.
                PbSerializer.Write(obj, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
        }

        /// <summary>
        /// Has one known field, the nested VipData message at field 1. Every other field number
        /// goes to extension data.
        /// </summary>
        private static Acme.Protoes.SC_Vip_GetVipData Read(Acme.Protoes.SC_Vip_GetVipData a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (a == null)
                    {
                        global::Acme.Protoes.SC_Vip_GetVipData vipGetVipData = new global::Acme.Protoes.SC_Vip_GetVipData();
                        ProtoBuf.ProtoReader.NoteObject((object) vipGetVipData, b);
                        a = vipGetVipData;
                    }
                    b.AppendExtensionData((ProtoBuf.IExtensible) a);
                }
                else
                {
                    if (a == null)
                    {
                        global::Acme.Protoes.SC_Vip_GetVipData vipGetVipData = new global::Acme.Protoes.SC_Vip_GetVipData();
                        ProtoBuf.ProtoReader.NoteObject((object) vipGetVipData, b);
                        a = vipGetVipData;
                    }
                    // Passing the current VipData lets the nested Read merge new fields into the
                    // existing object. If VipData is null, that Read starts from null instead.
                    Acme.Protoes.Vip_VipData vipData = a.VipData;
                    ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(b);
                    Acme.Protoes.Vip_VipData vipVipData1 = PbSerializer.Read(vipData, b);
                    ProtoBuf.ProtoReader.EndSubItem(token1, b);
                    global::Acme.Protoes.Vip_VipData vip_VipData2 = vipVipData1;
                    global::Acme.Protoes.Vip_VipData obj = vip_VipData2;
                    // The nested result is assigned back, so an object created by the nested Read
                    // replaces a null property. A non-null result that is the same object leaves
                    // the reference unchanged.
                    if (obj != null)
                        a.VipData = obj;
                }
            }
            if (a == null)
            {
                global::Acme.Protoes.SC_Vip_GetVipData vipGetVipData = new global::Acme.Protoes.SC_Vip_GetVipData();
                ProtoBuf.ProtoReader.NoteObject((object) vipGetVipData, b);
                a = vipGetVipData;
            }
            return a;
        }

        /// <summary>
        /// ErrCode is always written as varint field 1. Each TC in Awards then follows as its own
        /// length-delimited field 2, and extension data comes last.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Vip_PickupVipAwards a, ProtoBuf.ProtoWriter b)
        {
            if ((object) ((object) a).GetType() != (object) typeof (global::Acme.Protoes.SC_Vip_PickupVipAwards))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Acme.Protoes.SC_Vip_PickupVipAwards), ((object) a).GetType());
            int num = a.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
            // A null Awards list, like an empty one, emits no field 2 at all.
            List<global::Acme.Protoes.TC> awards = a.Awards;
            if (awards != null)
            {
                List<global::Acme.Protoes.TC> tcList = awards;
                foreach (global::Acme.Protoes.TC obj in tcList)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) obj, b);
                    PbSerializer.Write(obj, b);
                    ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
        }

        /// <summary>
        /// Field 1 fills ErrCode and field 2 reads TC elements. Any other field goes to extension
        /// data.
        /// </summary>
        private static Acme.Protoes.SC_Vip_PickupVipAwards Read(Acme.Protoes.SC_Vip_PickupVipAwards a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (a == null)
                        {
                            global::Acme.Protoes.SC_Vip_PickupVipAwards vipPickupVipAwards = new global::Acme.Protoes.SC_Vip_PickupVipAwards();
                            ProtoBuf.ProtoReader.NoteObject((object) vipPickupVipAwards, b);
                            a = vipPickupVipAwards;
                        }
                        b.AppendExtensionData((ProtoBuf.IExtensible) a);
                    }
                    else
                    {
                        if (a == null)
                        {
                            global::Acme.Protoes.SC_Vip_PickupVipAwards vipPickupVipAwards = new global::Acme.Protoes.SC_Vip_PickupVipAwards();
                            ProtoBuf.ProtoReader.NoteObject((object) vipPickupVipAwards, b);
                            a = vipPickupVipAwards;
                        }
                        List<global::Acme.Protoes.TC> awards = a.Awards;
                        if (awards == null)
                            awards = new List<global::Acme.Protoes.TC>();
                        // Consecutive field-2 entries are handled in one do/while pass. Headers 2,
                        // 2, 2, for example, yield three TC elements with a single trip through
                        // the outer dispatch.
                        int num1 = b.FieldNumber;
                        do
                        {
                            List<global::Acme.Protoes.TC> list = awards;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                            // Passing null gives each award a fresh TC instance, read from its own
                            // length-delimited region.
                            global::Acme.Protoes.TC tc = PbSerializer.Read((global::Acme.Protoes.TC) null, b);
                            ProtoBuf.ProtoReader.EndSubItem(token, b);
                            list.Add(tc);
                        }
                        while (b.TryReadFieldHeader(num1));
                    }
                }
                else
                {
                    if (a == null)
                    {
                        global::Acme.Protoes.SC_Vip_PickupVipAwards vipPickupVipAwards = new global::Acme.Protoes.SC_Vip_PickupVipAwards();
                        ProtoBuf.ProtoReader.NoteObject((object) vipPickupVipAwards, b);
                        a = vipPickupVipAwards;
                    }
                    int num1 = b.ReadInt32();
                    a.ErrCode = num1;
                }
            }
            if (a == null)
            {
                global::Acme.Protoes.SC_Vip_PickupVipAwards vipPickupVipAwards = new global::Acme.Protoes.SC_Vip_PickupVipAwards();
                ProtoBuf.ProtoReader.NoteObject((object) vipPickupVipAwards, b);
                a = vipPickupVipAwards;
            }
            return a;
        }

        /// <summary>
        /// Uses the same byte layout as SC_Vip_PickupVipAwards: ErrCode as field 1 and repeated TC
        /// as field 2. The only difference is the exact type checked before writing.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Vip_PickupVipAwards2 a, ProtoBuf.ProtoWriter b)
        {
            if ((object) ((object) a).GetType() != (object) typeof (global::Acme.Protoes.SC_Vip_PickupVipAwards2))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Acme.Protoes.SC_Vip_PickupVipAwards2), ((object) a).GetType());
            int num = a.ErrCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
            List<global::Acme.Protoes.TC> awards = a.Awards;
            if (awards != null)
            {
                List<global::Acme.Protoes.TC> tcList = awards;
                foreach (global::Acme.Protoes.TC obj in tcList)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) obj, b);
                    PbSerializer.Write(obj, b);
                    ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
        }

        /// <summary>
        /// Mirrors the SC_Vip_PickupVipAwards reader field for field, with the same lazy creation
        /// and the same handling of repeated field 2.
        /// </summary>
        private static Acme.Protoes.SC_Vip_PickupVipAwards2 Read(Acme.Protoes.SC_Vip_PickupVipAwards2 a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (a == null)
                        {
                            global::Acme.Protoes.SC_Vip_PickupVipAwards2 vipPickupVipAwards2 = new global::Acme.Protoes.SC_Vip_PickupVipAwards2();
                            ProtoBuf.ProtoReader.NoteObject((object) vipPickupVipAwards2, b);
                            a = vipPickupVipAwards2;
                        }
                        b.AppendExtensionData((ProtoBuf.IExtensible) a);
                    }
                    else
                    {
                        if (a == null)
                        {
                            global::Acme.Protoes.SC_Vip_PickupVipAwards2 vipPickupVipAwards2 = new global::Acme.Protoes.SC_Vip_PickupVipAwards2();
                            ProtoBuf.ProtoReader.NoteObject((object) vipPickupVipAwards2, b);
                            a = vipPickupVipAwards2;
                        }
                        List<global::Acme.Protoes.TC> awards = a.Awards;
                        if (awards == null)
                            awards = new List<global::Acme.Protoes.TC>();
                        // Saves field 2's number so consecutive award entries are read in the loop
                        // below. The first header that is not field 2 returns control to the outer
                        // while.
                        int num1 = b.FieldNumber;
                        do
                        {
                            List<global::Acme.Protoes.TC> list = awards;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                            global::Acme.Protoes.TC tc = PbSerializer.Read((global::Acme.Protoes.TC) null, b);
                            ProtoBuf.ProtoReader.EndSubItem(token, b);
                            list.Add(tc);
                        }
                        while (b.TryReadFieldHeader(num1));
                    }
                }
                else
                {
                    if (a == null)
                    {
                        global::Acme.Protoes.SC_Vip_PickupVipAwards2 vipPickupVipAwards2 = new global::Acme.Protoes.SC_Vip_PickupVipAwards2();
                        ProtoBuf.ProtoReader.NoteObject((object) vipPickupVipAwards2, b);
                        a = vipPickupVipAwards2;
                    }
                    int num1 = b.ReadInt32();
                    a.ErrCode = num1;
                }
            }
            if (a == null)
            {
                global::Acme.Protoes.SC_Vip_PickupVipAwards2 vipPickupVipAwards2 = new global::Acme.Protoes.SC_Vip_PickupVipAwards2();
                ProtoBuf.ProtoReader.NoteObject((object) vipPickupVipAwards2, b);
                a = vipPickupVipAwards2;
            }
            return a;
        }

        /// <summary>
        /// This is the standalone enum write: it emits its own field-1 header, then an explicit
        /// wire number per member (Channel_Personal 1, Channel_Global 2, Channel_Conference 3). These literals, not the enum's
        /// underlying values, define the wire format. Reordering the enum leaves the bytes
        /// unchanged; changing a literal here does not.
        /// </summary>
        private static void Write(Acme.Protoes.ShortMsg_Channel a, ProtoBuf.ProtoWriter b)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            if (a == global::Acme.Protoes.ShortMsg_Channel.Channel_Personal)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }
            else if (a == global::Acme.Protoes.ShortMsg_Channel.Channel_Global)
            {
                ProtoBuf.ProtoWriter.WriteInt32(2, b);
            }
            else if (a == global::Acme.Protoes.ShortMsg_Channel.Channel_Conference)
            {
                ProtoBuf.ProtoWriter.WriteInt32(3, b);
            }
            else
            {
              // Any value other than the three named members, such as an integer cast to the enum,
              // fails here instead of being written with no mapping.
              ProtoBuf.ProtoWriter.ThrowEnumException(b, (object) a);
            }
        }

        /// <summary>
        /// Unlike its paired Write, this reads no field header, so the caller must already have
        /// positioned the reader on the varint value. The parameter a is not used; the result comes
        /// only from the wire value.
        /// </summary>
        private static Acme.Protoes.ShortMsg_Channel Read(Acme.Protoes.ShortMsg_Channel a, ProtoBuf.ProtoReader b)
        {
            global::Acme.Protoes.ShortMsg_Channel shortMsgChannel = default (global::Acme.Protoes.ShortMsg_Channel);
            int num = b.ReadInt32();
            // Wire value 1 becomes Channel_Personal, 2 Channel_Global and 3 Channel_Conference.
            // Any other value, such as 0 or 4, reaches ThrowEnumException.
            if (num == 1)
            {
                shortMsgChannel = global::Acme.Protoes.ShortMsg_Channel.Channel_Personal;
            }
            else if (num == 2)
            {
                shortMsgChannel = global::Acme.Protoes.ShortMsg_Channel.Channel_Global;
            }
            else if (num == 3)
            {
                shortMsgChannel = global::Acme.Protoes.ShortMsg_Channel.Channel_Conference;
            }
            else
            {
              // ThrowEnumException throws, so the default value assigned when shortMsgChannel was
              // declared is never returned for an unmapped number.
              b.ThrowEnumException(typeof (global::Acme.Protoes.ShortMsg_Channel), num);
            }
            return shortMsgChannel;
        }

        /// <summary>
        /// Has a single field: SenderVipLv is always written as varint field 1, even when it is
        /// zero.
        /// </summary>
        private static void Write(Acme.Protoes.ShortMsg_ExtData a, ProtoBuf.ProtoWriter b)
        {
            if ((object) ((object) a).GetType() != (object) typeof (global::Acme.Protoes.ShortMsg_ExtData))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Acme.Protoes.ShortMsg_ExtData), ((object) a).GetType());
            int num = a.SenderVipLv;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
        }

        /// <summary>
        /// Field 1 fills SenderVipLv and any other field number goes to extension data. This is the
        /// reader the ShortMsg_ShortMsgData field 11 branch calls for its nested data.
        /// </summary>
        private static Acme.Protoes.ShortMsg_ExtData Read(Acme.Protoes.ShortMsg_ExtData a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (a == null)
                    {
                        global::Acme.Protoes.ShortMsg_ExtData shortMsgExtData = new global::Acme.Protoes.ShortMsg_ExtData();
                        ProtoBuf.ProtoReader.NoteObject((object) shortMsgExtData, b);
                        a = shortMsgExtData;
                    }
                    b.AppendExtensionData((ProtoBuf.IExtensible) a);
                }
                else
                {
                    if (a == null)
                    {
                        global::Acme.Protoes.ShortMsg_ExtData shortMsgExtData = new global::Acme.Protoes.ShortMsg_ExtData();
                        ProtoBuf.ProtoReader.NoteObject((object) shortMsgExtData, b);
                        a = shortMsgExtData;
                    }
                    int num1 = b.ReadInt32();
                    a.SenderVipLv = num1;
                }
            }
            if (a == null)
            {
                global::Acme.Protoes.ShortMsg_ExtData shortMsgExtData = new global::Acme.Protoes.ShortMsg_ExtData();
                ProtoBuf.ProtoReader.NoteObject((object) shortMsgExtData, b);
                a = shortMsgExtData;
            }
            return a;
        }

        /// <summary>
        /// The strings Id, SenderId, SenderName, RcvId and Content are written only when non-null.
        /// Channel, the ints, the long timestamp and the bool are always written. ExtData is
        /// written only when present.
        /// </summary>
        private static void Write(Acme.Protoes.ShortMsg_ShortMsgData a, ProtoBuf.ProtoWriter b)
        {
            if ((object) ((object) a).GetType() != (object) typeof (global::Acme.Protoes.ShortMsg_ShortMsgData))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Acme.Protoes.ShortMsg_ShortMsgData), ((object) a).GetType());
            string id = a.Id;
            // A null string is left out entirely, while an empty string is written as a
            // zero-length field. A reader therefore sees no field 1 for null and an empty value
            // for an empty string.
            if (id != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(id, b);
            }
            Acme.Protoes.ShortMsg_Channel channel = a.Channel;
            // The channel mapping is written inline with the same 1, 2 and 3 values as the
            // standalone enum Write above. Changing one mapping without the other would make field
            // 2 disagree with the standalone encoding.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            if (channel == global::Acme.Protoes.ShortMsg_Channel.Channel_Personal)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }
            else if (channel == global::Acme.Protoes.ShortMsg_Channel.Channel_Global)
            {
                ProtoBuf.ProtoWriter.WriteInt32(2, b);
            }
            else if (channel == global::Acme.Protoes.ShortMsg_Channel.Channel_Conference)
            {
                ProtoBuf.ProtoWriter.WriteInt32(3, b);
            }
            else
            {
              ProtoBuf.ProtoWriter.ThrowEnumException(b, (object) channel);
            }
            string senderId = a.SenderId;
            if (senderId != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(senderId, b);
            }
            string senderName = a.SenderName;
            if (senderName != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(senderName, b);
            }
            int senderHeadId = a.SenderHeadId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(senderHeadId, b);
            string rcvId = a.RcvId;
            if (rcvId != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(rcvId, b);
            }
            long rcvTimestamp = a.RcvTimestamp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            // Written as a 64-bit varint, so a long timestamp keeps its full range instead of
            // being cut to 32 bits.
            ProtoBuf.ProtoWriter.WriteInt64(rcvTimestamp, b);
            string content = a.Content;
            if (content != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(content, b);
            }
            int importLv = a.ImportLv;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(importLv, b);
            bool isReaded = a.IsReaded;
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
            // The bool is written as a varint, 0 for false and 1 for true.
            ProtoBuf.ProtoWriter.WriteBoolean(isReaded, b);
            Acme.Protoes.ShortMsg_ExtData extData = a.ExtData;
            global::Acme.Protoes.ShortMsg_ExtData obj = extData;
            if (obj != null)
            {
                // ExtData is nested as length-delimited field 11 and filled by the
                // ShortMsg_ExtData writer above.
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, WireType.String, b);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) obj, b);
                PbSerializer.Write(obj, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
        }

        /// <summary>
        /// Dispatch is a nested if chain over fields 1 to 11. Any other number becomes extension
        /// data, and each branch creates the instance only if it does not exist yet.
        /// </summary>
        private static Acme.Protoes.ShortMsg_ShortMsgData Read(Acme.Protoes.ShortMsg_ShortMsgData a, ProtoBuf.ProtoReader b)
        {
            // Holds the decoded channel between the wire-value match and the assignment to
            // a.Channel. It is declared outside the loop, so every field-2 occurrence reuses it.
            global::Acme.Protoes.ShortMsg_Channel shortMsgChannel = default (global::Acme.Protoes.ShortMsg_Channel);
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (num != 5)
                                {
                                    if (num != 6)
                                    {
                                        if (num != 7)
                                        {
                                            if (num != 8)
                                            {
                                                if (num != 9)
                                                {
                                                    if (num != 10)
                                                    {
                                                        if (num != 11)
                                                        {
                                                            if (a == null)
                                                            {
                                                                global::Acme.Protoes.ShortMsg_ShortMsgData msgShortMsgData = new global::Acme.Protoes.ShortMsg_ShortMsgData();
                                                                ProtoBuf.ProtoReader.NoteObject((object) msgShortMsgData, b);
                                                                a = msgShortMsgData;
                                                            }
                                                            b.AppendExtensionData((ProtoBuf.IExtensible) a);
                                                        }
                                                        else
                                                        {
                                                            if (a == null)
                                                            {
                                                                global::Acme.Protoes.ShortMsg_ShortMsgData msgShortMsgData = new global::Acme.Protoes.ShortMsg_ShortMsgData();
                                                                ProtoBuf.ProtoReader.NoteObject((object) msgShortMsgData, b);
                                                                a = msgShortMsgData;
                                                            }
                                                            Acme.Protoes.ShortMsg_ExtData extData = a.ExtData;
                                                            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(b);
                                                            // Passes the existing ExtData so the nested Read
                                                            // merges into it, or creates a new object when
                                                            // ExtData is null.
                                                            Acme.Protoes.ShortMsg_ExtData msgExtData1 = PbSerializer.Read(extData, b);
                                                            ProtoBuf.ProtoReader.EndSubItem(token1, b);
                                                            global::Acme.Protoes.ShortMsg_ExtData msg_ExtData2 = msgExtData1;
                                                            global::Acme.Protoes.ShortMsg_ExtData obj = msg_ExtData2;
                                                            if (obj != null)
                                                                a.ExtData = obj;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (a == null)
                                                        {
                                                            global::Acme.Protoes.ShortMsg_ShortMsgData msgShortMsgData = new global::Acme.Protoes.ShortMsg_ShortMsgData();
                                                            ProtoBuf.ProtoReader.NoteObject((object) msgShortMsgData, b);
                                                            a = msgShortMsgData;
                                                        }
                                                        // Reads the varint for field 10 as a bool and
                                                        // overwrites IsReaded.
                                                        bool flag = b.ReadBoolean();
                                                        a.IsReaded = flag;
                                                    }
                                                }
                                                else
                                                {
                                                    if (a == null)
                                                    {
                                                        global::Acme.Protoes.ShortMsg_ShortMsgData msgShortMsgData = new global::Acme.Protoes.ShortMsg_ShortMsgData();
                                                        ProtoBuf.ProtoReader.NoteObject((object) msgShortMsgData, b);
                                                        a = msgShortMsgData;
                                                    }
                                                    int num1 = b.ReadInt32();
                                                    a.ImportLv = num1;
                                                }
                                            }
                                            else
                                            {
                                                if (a == null)
                                                {
                                                    global::Acme.Protoes.ShortMsg_ShortMsgData msgShortMsgData = new global::Acme.Protoes.ShortMsg_ShortMsgData();
                                                    ProtoBuf.ProtoReader.NoteObject((object) msgShortMsgData, b);
                                                    a = msgShortMsgData;
                                                }
                                                string str1 = b.ReadString();
                                                // The result is assigned only when ReadString
                                                // returns non-null. The same guard appears on every
                                                // string field in this method.
                                                if (str1 != null)
                                                    a.Content = str1;
                                            }
                                        }
                                        else
                                        {
                                            if (a == null)
                                            {
                                                global::Acme.Protoes.ShortMsg_ShortMsgData msgShortMsgData = new global::Acme.Protoes.ShortMsg_ShortMsgData();
                                                ProtoBuf.ProtoReader.NoteObject((object) msgShortMsgData, b);
                                                a = msgShortMsgData;
                                            }
                                            long num1 = b.ReadInt64();
                                            // The field-7 varint is read as a long into
                                            // RcvTimestamp, matching the WriteInt64 used on the
                                            // write side.
                                            a.RcvTimestamp = num1;
                                        }
                                    }
                                    else
                                    {
                                        if (a == null)
                                        {
                                            global::Acme.Protoes.ShortMsg_ShortMsgData msgShortMsgData = new global::Acme.Protoes.ShortMsg_ShortMsgData();
                                            ProtoBuf.ProtoReader.NoteObject((object) msgShortMsgData, b);
                                            a = msgShortMsgData;
                                        }
                                        string str1 = b.ReadString();
                                        if (str1 != null)
                                            a.RcvId = str1;
                                    }
                                }
                                else
                                {
                                    if (a == null)
                                    {
                                        global::Acme.Protoes.ShortMsg_ShortMsgData msgShortMsgData = new global::Acme.Protoes.ShortMsg_ShortMsgData();
                                        ProtoBuf.ProtoReader.NoteObject((object) msgShortMsgData, b);
                                        a = msgShortMsgData;
                                    }
                                    int num1 = b.ReadInt32();
                                    a.SenderHeadId = num1;
                                }
                            }
                            else
                            {
                                if (a == null)
                                {
                                    global::Acme.Protoes.ShortMsg_ShortMsgData msgShortMsgData = new global::Acme.Protoes.ShortMsg_ShortMsgData();
                                    ProtoBuf.ProtoReader.NoteObject((object) msgShortMsgData, b);
                                    a = msgShortMsgData;
                                }
                                string str1 = b.ReadString();
                                if (str1 != null)
                                    a.SenderName = str1;
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                global::Acme.Protoes.ShortMsg_ShortMsgData msgShortMsgData = new global::Acme.Protoes.ShortMsg_ShortMsgData();
                                ProtoBuf.ProtoReader.NoteObject((object) msgShortMsgData, b);
                                a = msgShortMsgData;
                            }
                            string str1 = b.ReadString();
                            if (str1 != null)
                                a.SenderId = str1;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            global::Acme.Protoes.ShortMsg_ShortMsgData msgShortMsgData = new global::Acme.Protoes.ShortMsg_ShortMsgData();
                            ProtoBuf.ProtoReader.NoteObject((object) msgShortMsgData, b);
                            a = msgShortMsgData;
                        }
                        int num1 = b.ReadInt32();
                        // Uses the same 1, 2 and 3 mapping as the standalone enum Read. An
                        // unmapped value throws before a.Channel is assigned.
                        if (num1 == 1)
                        {
                            shortMsgChannel = global::Acme.Protoes.ShortMsg_Channel.Channel_Personal;
                        }
                        else if (num1 == 2)
                        {
                            shortMsgChannel = global::Acme.Protoes.ShortMsg_Channel.Channel_Global;
                        }
                        else if (num1 == 3)
                        {
                            shortMsgChannel = global::Acme.Protoes.ShortMsg_Channel.Channel_Conference;
                        }
                        else
                        {
                          b.ThrowEnumException(typeof (global::Acme.Protoes.ShortMsg_Channel), num1);
                        }
                        a.Channel = shortMsgChannel;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        global::Acme.Protoes.ShortMsg_ShortMsgData msgShortMsgData = new global::Acme.Protoes.ShortMsg_ShortMsgData();
                        ProtoBuf.ProtoReader.NoteObject((object) msgShortMsgData, b);
                        a = msgShortMsgData;
                    }
                    string str1 = b.ReadString();
                    if (str1 != null)
                        a.Id = str1;
                }
            }
            // A message with no fields still produces a new ShortMsg_ShortMsgData instance
            // registered with NoteObject.
            if (a == null)
            {
                global::Acme.Protoes.ShortMsg_ShortMsgData msgShortMsgData = new global::Acme.Protoes.ShortMsg_ShortMsgData();
                ProtoBuf.ProtoReader.NoteObject((object) msgShortMsgData, b);
                a = msgShortMsgData;
            }
            return a;
        }

        /// <summary>
        /// Data is optional field 1, written only when it is non-null. DealySecs is field 2 and is
        /// the only int field in this class written behind a zero check.
        /// </summary>
        private static void Write(Acme.Protoes.SN_Sys_BroadCastToClient a, ProtoBuf.ProtoWriter b)
        {
            if ((object) ((object) a).GetType() != (object) typeof (global::Acme.Protoes.SN_Sys_BroadCastToClient))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Acme.Protoes.SN_Sys_BroadCastToClient), ((object) a).GetType());
            Acme.Protoes.Global_Noti_ByteMsgData data = a.Data;
            global::Acme.Protoes.Global_Noti_ByteMsgData obj = data;
            if (obj != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) obj, b);
                PbSerializer.Write(obj, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
            int dealySecs = a.DealySecs;
            // When DealySecs is 0, no field 2 is written at all; when it is 5, the header and the
            // varint 5 are written. A reader that sees no field 2 leaves DealySecs as it was.
            if (dealySecs != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(dealySecs, b);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
        }

        /// <summary>
        /// Field 1 merges nested Global_Noti_ByteMsgData, field 2 sets DealySecs, and any other
        /// field goes to extension data.
        /// </summary>
        private static Acme.Protoes.SN_Sys_BroadCastToClient Read(Acme.Protoes.SN_Sys_BroadCastToClient a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (a == null)
                        {
                            global::Acme.Protoes.SN_Sys_BroadCastToClient broadCastToClient = new global::Acme.Protoes.SN_Sys_BroadCastToClient();
                            ProtoBuf.ProtoReader.NoteObject((object) broadCastToClient, b);
                            a = broadCastToClient;
                        }
                        b.AppendExtensionData((ProtoBuf.IExtensible) a);
                    }
                    else
                    {
                        if (a == null)
                        {
                            global::Acme.Protoes.SN_Sys_BroadCastToClient broadCastToClient = new global::Acme.Protoes.SN_Sys_BroadCastToClient();
                            ProtoBuf.ProtoReader.NoteObject((object) broadCastToClient, b);
                            a = broadCastToClient;
                        }
                        int num1 = b.ReadInt32();
                        // Set only when field 2 is present, so a zero written by nobody, because
                        // of the zero check in Write, is never explicitly assigned here.
                        a.DealySecs = num1;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        global::Acme.Protoes.SN_Sys_BroadCastToClient broadCastToClient = new global::Acme.Protoes.SN_Sys_BroadCastToClient();
                        ProtoBuf.ProtoReader.NoteObject((object) broadCastToClient, b);
                        a = broadCastToClient;
                    }
                    // Passing the current Data lets the nested Read merge into it. If Data is
                    // null, the nested Read starts from null.
                    Acme.Protoes.Global_Noti_ByteMsgData data = a.Data;
                    ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(b);
                    Acme.Protoes.Global_Noti_ByteMsgData notiByteMsgData1 = PbSerializer.Read(data, b);
                    ProtoBuf.ProtoReader.EndSubItem(token1, b);
                    global::Acme.Protoes.Global_Noti_ByteMsgData global_Noti_ByteMsgData2 = notiByteMsgData1;
                    global::Acme.Protoes.Global_Noti_ByteMsgData obj = global_Noti_ByteMsgData2;
                    if (obj != null)
                        a.Data = obj;
                }
            }
            // Guarantees a non-null return even when the sub-item or stream held no fields.
            if (a == null)
            {
                global::Acme.Protoes.SN_Sys_BroadCastToClient broadCastToClient = new global::Acme.Protoes.SN_Sys_BroadCastToClient();
                ProtoBuf.ProtoReader.NoteObject((object) broadCastToClient, b);
                a = broadCastToClient;
            }
            return a;
        }
    }
}
