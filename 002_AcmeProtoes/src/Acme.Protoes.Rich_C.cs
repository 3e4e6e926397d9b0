/*
 * Declares protobuf-net message contracts whose only job is to hold values that the ProtoBuf
 * serializer writes and reads; no type here has logic beyond plain property storage. Each
 * ProtoMember number, not the property or Name text, identifies a field on the wire, so both peers
 * must agree on those numbers. Most CS_ types have an SC_ type with the same suffix, and several
 * SC_ types nest other contracts from this file, such as LingHunStore_GoodsData. Every type
 * implements IExtensible, so field numbers a type does not declare are kept in a private extension
 * object and written again on reserialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Acme.Protoes
{
    /// <summary>
    /// Has no ProtoMember fields, so serializing a fresh instance yields zero bytes; only extension
    /// data kept from an earlier read would produce output.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CS_JuBaoPen_GetData")]
    public class CS_JuBaoPen_GetData : IExtensible
    {
        /// <summary>
        /// protobuf-net calls this parameterless constructor to create the instance before it
        /// assigns any decoded fields.
        /// </summary>
        public CS_JuBaoPen_GetData() {}
        
        /// <summary>
        /// Starts null and is created lazily: Extensible.GetExtensionObject allocates it only when
        /// createIfMissing is true, which the serializer asks for on meeting an undeclared field
        /// number; with false it returns the current object, possibly null.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Pairs with CS_JuBaoPen_GetData and carries ErrCode plus data, with the repeated ElemList as
    /// its only nested message.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SC_JuBaoPen_GetData")]
    public class SC_JuBaoPen_GetData : IExtensible
    {
        public SC_JuBaoPen_GetData() {}
        
        /// <summary>
        /// IsRequired = true makes protobuf-net write the field even at its default, so ErrCode 0
        /// still costs two bytes on the wire: key 0x08 (field 1 shifted left 3, wire type 0) then
        /// value 0x00.
        /// </summary>
        private int _ErrCode;
        [ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = DataFormat.TwosComplement)]
        public int ErrCode
        {
            get => _ErrCode;
            set => _ErrCode = value;
        }
        /// <summary>
        /// TwosComplement means a plain varint: small positive counts take one or two bytes, but
        /// any negative int is sign-extended and takes ten bytes.
        /// </summary>
        private int _OnlineSecondsOfToday;
        [ProtoMember(2, IsRequired = true, Name=@"OnlineSecondsOfToday", DataFormat = DataFormat.TwosComplement)]
        public int OnlineSecondsOfToday
        {
            get => _OnlineSecondsOfToday;
            set => _OnlineSecondsOfToday = value;
        }
        /// <summary>
        /// The list is readonly and has only a getter, so the deserializer adds decoded elements to
        /// this existing instance; it is never null, an empty list writes nothing, and reading into
        /// an object that already holds items appends rather than replaces.
        /// </summary>
        private readonly List<Acme.Protoes.JuBaoPen_ElemData> _ElemList = new List<Acme.Protoes.JuBaoPen_ElemData>();
        [ProtoMember(3, Name=@"ElemList", DataFormat = DataFormat.Default)]
        public List<Acme.Protoes.JuBaoPen_ElemData> ElemList
        {
            get => _ElemList;
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds one required Id and has no SC_ counterpart with the same suffix in this file.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CS_JuBaoPen_PickAward")]
    public class CS_JuBaoPen_PickAward : IExtensible
    {
        public CS_JuBaoPen_PickAward() {}
        
        /// <summary>
        /// Required, so an Id of 0 is sent explicitly instead of being left out of the message.
        /// </summary>
        private int _Id;
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get => _Id;
            set => _Id = value;
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Used both as an element of SC_LingHunStore_GetRefreshedGoodsList.GoodsList and as
    /// SC_LingHunStore_GetGoodsData.GoodsData, so a change here alters both replies. Field numbers
    /// jump from 2 to 4 and from 10 to 21; reordering properties in source changes nothing on the
    /// wire, but renumbering does.
    /// </summary>
    [Serializable, ProtoContract(Name=@"LingHunStore_GoodsData")]
    public class LingHunStore_GoodsData : IExtensible
    {
        public LingHunStore_GoodsData() {}
        
        /// <summary>
        /// Same int GoodsId that CS_LingHunStore_Buy and CS_LingHunStore_GetGoodsData send under
        /// their own field 1.
        /// </summary>
        private int _GoodsId;
        [ProtoMember(1, IsRequired = true, Name=@"GoodsId", DataFormat = DataFormat.TwosComplement)]
        public int GoodsId
        {
            get => _GoodsId;
            set => _GoodsId = value;
        }
        private int _ItemTid;
        [ProtoMember(2, IsRequired = true, Name=@"ItemTid", DataFormat = DataFormat.TwosComplement)]
        public int ItemTid
        {
            get => _ItemTid;
            set => _ItemTid = value;
        }
        /// <summary>
        /// Price and PriceTid (fields 4 and 5) reappear with the same numbers in
        /// SC_LingHunStore_Buy.
        /// </summary>
        private int _Price;
        [ProtoMember(4, IsRequired = true, Name=@"Price", DataFormat = DataFormat.TwosComplement)]
        public int Price
        {
            get => _Price;
            set => _Price = value;
        }
        private int _PriceTid;
        [ProtoMember(5, IsRequired = true, Name=@"PriceTid", DataFormat = DataFormat.TwosComplement)]
        public int PriceTid
        {
            get => _PriceTid;
            set => _PriceTid = value;
        }
        /// <summary>
        /// Plain int varint; the code applies no scale or range check, so whatever integer the
        /// sender sets is stored as is.
        /// </summary>
        private int _Discount;
        [ProtoMember(6, IsRequired = true, Name=@"Discount", DataFormat = DataFormat.TwosComplement)]
        public int Discount
        {
            get => _Discount;
            set => _Discount = value;
        }
        private int _Cnt;
        [ProtoMember(7, IsRequired = true, Name=@"Cnt", DataFormat = DataFormat.TwosComplement)]
        public int Cnt
        {
            get => _Cnt;
            set => _Cnt = value;
        }
        private int _Cat;
        [ProtoMember(8, IsRequired = true, Name=@"Cat", DataFormat = DataFormat.TwosComplement)]
        public int Cat
        {
            get => _Cat;
            set => _Cat = value;
        }
        /// <summary>
        /// Strings are written length-prefixed as UTF-8 bytes under wire type 2.
        /// </summary>
        private string _Name;
        [ProtoMember(9, IsRequired = true, Name=@"Name", DataFormat = DataFormat.Default)]
        public string Name
        {
            get => _Name;
            set => _Name = value;
        }
        private string _Desc;
        [ProtoMember(10, IsRequired = true, Name=@"Desc", DataFormat = DataFormat.Default)]
        public string Desc
        {
            get => _Desc;
            set => _Desc = value;
        }
        /// <summary>
        /// Field 21 with wire type 2 gives key 21 &lt;&lt; 3 | 2 = 170, which needs two varint
        /// bytes (0xAA 0x01); fields 1 to 15 fit their key in a single byte.
        /// </summary>
        private string _GoodsId_appstore;
        [ProtoMember(21, IsRequired = true, Name=@"GoodsId_appstore", DataFormat = DataFormat.Default)]
        public string GoodsId_appstore
        {
            get => _GoodsId_appstore;
            set => _GoodsId_appstore = value;
        }
        /// <summary>
        /// Optional with DefaultValue 0: a value of 0 is not written at all, and when the field is
        /// absent on read the initializer leaves it 0, so "zero" and "not sent" are
        /// indistinguishable. Its key, 22 &lt;&lt; 3 = 176, also takes two bytes.
        /// </summary>
        private int _BuyedCnt = default(int);
        [ProtoMember(22, IsRequired = false, Name=@"BuyedCnt", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int BuyedCnt
        {
            get => _BuyedCnt;
            set => _BuyedCnt = value;
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Request carrying a long Eid and an int Cnt, both required.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CS_LingHunStore_DuiHuan")]
    public class CS_LingHunStore_DuiHuan : IExtensible
    {
        public CS_LingHunStore_DuiHuan() {}
        
        /// <summary>
        /// A long varint takes up to ten bytes; for example 300 encodes as 0xAC 0x02, two bytes
        /// after the key.
        /// </summary>
        private long _Eid;
        [ProtoMember(1, IsRequired = true, Name=@"Eid", DataFormat = DataFormat.TwosComplement)]
        public long Eid
        {
            get => _Eid;
            set => _Eid = value;
        }
        private int _Cnt;
        [ProtoMember(2, IsRequired = true, Name=@"Cnt", DataFormat = DataFormat.TwosComplement)]
        public int Cnt
        {
            get => _Cnt;
            set => _Cnt = value;
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries the same Eid and Cnt fields as CS_LingHunStore_DuiHuan, renumbered to 2 and 3 behind
    /// ErrCode, plus a nested Award.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SC_LingHunStore_DuiHuan")]
    public class SC_LingHunStore_DuiHuan : IExtensible
    {
        public SC_LingHunStore_DuiHuan() {}
        
        private int _ErrCode;
        [ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = DataFormat.TwosComplement)]
        public int ErrCode
        {
            get => _ErrCode;
            set => _ErrCode = value;
        }
        private long _Eid;
        [ProtoMember(2, IsRequired = true, Name=@"Eid", DataFormat = DataFormat.TwosComplement)]
        public long Eid
        {
            get => _Eid;
            set => _Eid = value;
        }
        private int _Cnt;
        [ProtoMember(3, IsRequired = true, Name=@"Cnt", DataFormat = DataFormat.TwosComplement)]
        public int Cnt
        {
            get => _Cnt;
            set => _Cnt = value;
        }
        /// <summary>
        /// Written as a length-delimited nested message under field 4, key byte 0x22 (4 &lt;&lt; 3
        /// | 2).
        /// </summary>
        private Acme.Protoes.TC _Award;
        [ProtoMember(4, IsRequired = true, Name=@"Award", DataFormat = DataFormat.Default)]
        public Acme.Protoes.TC Award
        {
            get => _Award;
            set => _Award = value;
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Like the other field-less request types, this serializes to an empty payload.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CS_LingHunStore_GetRefreshedGoodsList")]
    public class CS_LingHunStore_GetRefreshedGoodsList : IExtensible
    {
        public CS_LingHunStore_GetRefreshedGoodsList() {}
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// ErrCode and MatualRefreshTimes sit at 1 and 2 while both lists use 11 and 12, so every field
    /// key here still fits in one byte.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SC_LingHunStore_GetRefreshedGoodsList")]
    public class SC_LingHunStore_GetRefreshedGoodsList : IExtensible
    {
        public SC_LingHunStore_GetRefreshedGoodsList() {}
        
        private int _ErrCode;
        [ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = DataFormat.TwosComplement)]
        public int ErrCode
        {
            get => _ErrCode;
            set => _ErrCode = value;
        }
        /// <summary>
        /// Required int, so 0 is written explicitly like ErrCode.
        /// </summary>
        private int _MatualRefreshTimes;
        [ProtoMember(2, IsRequired = true, Name=@"MatualRefreshTimes", DataFormat = DataFormat.TwosComplement)]
        public int MatualRefreshTimes
        {
            get => _MatualRefreshTimes;
            set => _MatualRefreshTimes = value;
        }
        /// <summary>
        /// Each element is written as its own length-prefixed record with key 0x5A (11 &lt;&lt; 3 |
        /// 2), in list order, and read back in that same order by appending to this readonly list.
        /// </summary>
        private readonly List<Acme.Protoes.LingHunStore_GoodsData> _GoodsList = new List<Acme.Protoes.LingHunStore_GoodsData>();
        [ProtoMember(11, Name=@"GoodsList", DataFormat = DataFormat.Default)]
        public List<Acme.Protoes.LingHunStore_GoodsData> GoodsList
        {
            get => _GoodsList;
        }
        /// <summary>
        /// No IsPacked is set, so each long is written with its own key 0x60 (12 &lt;&lt; 3 | 0)
        /// followed by its varint; three entries mean three separate key/value pairs.
        /// </summary>
        private readonly List<long> _RefreshTimeList = new List<long>();
        [ProtoMember(12, Name=@"RefreshTimeList", DataFormat = DataFormat.TwosComplement)]
        public List<long> RefreshTimeList
        {
            get => _RefreshTimeList;
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Request with a required GoodsId and Cnt, the same two values SC_LingHunStore_Buy carries
    /// under fields 2 and 3.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CS_LingHunStore_Buy")]
    public class CS_LingHunStore_Buy : IExtensible
    {
        public CS_LingHunStore_Buy() {}
        
        private int _GoodsId;
        [ProtoMember(1, IsRequired = true, Name=@"GoodsId", DataFormat = DataFormat.TwosComplement)]
        public int GoodsId
        {
            get => _GoodsId;
            set => _GoodsId = value;
        }
        /// <summary>
        /// Required, so a Cnt of 0 is still transmitted rather than omitted.
        /// </summary>
        private int _Cnt;
        [ProtoMember(2, IsRequired = true, Name=@"Cnt", DataFormat = DataFormat.TwosComplement)]
        public int Cnt
        {
            get => _Cnt;
            set => _Cnt = value;
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Beyond ErrCode, repeats the request's GoodsId and Cnt and adds Price and PriceTid with the
    /// numbers LingHunStore_GoodsData uses for them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SC_LingHunStore_Buy")]
    public class SC_LingHunStore_Buy : IExtensible
    {
        public SC_LingHunStore_Buy() {}
        
        private int _ErrCode;
        [ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = DataFormat.TwosComplement)]
        public int ErrCode
        {
            get => _ErrCode;
            set => _ErrCode = value;
        }
        private int _GoodsId;
        [ProtoMember(2, IsRequired = true, Name=@"GoodsId", DataFormat = DataFormat.TwosComplement)]
        public int GoodsId
        {
            get => _GoodsId;
            set => _GoodsId = value;
        }
        private int _Cnt;
        [ProtoMember(3, IsRequired = true, Name=@"Cnt", DataFormat = DataFormat.TwosComplement)]
        public int Cnt
        {
            get => _Cnt;
            set => _Cnt = value;
        }
        private int _Price;
        [ProtoMember(4, IsRequired = true, Name=@"Price", DataFormat = DataFormat.TwosComplement)]
        public int Price
        {
            get => _Price;
            set => _Price = value;
        }
        private int _PriceTid;
        [ProtoMember(5, IsRequired = true, Name=@"PriceTid", DataFormat = DataFormat.TwosComplement)]
        public int PriceTid
        {
            get => _PriceTid;
            set => _PriceTid = value;
        }
        /// <summary>
        /// Repeated nested messages under field 6; like the other getter-only lists, decoding
        /// appends to this instance and an empty list emits no bytes.
        /// </summary>
        private readonly List<Acme.Protoes.EC> _ECList = new List<Acme.Protoes.EC>();
        [ProtoMember(6, Name=@"ECList", DataFormat = DataFormat.Default)]
        public List<Acme.Protoes.EC> ECList
        {
            get => _ECList;
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// No fields; the message type itself is the whole request.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CS_LingHunStore_MatualRefresh")]
    public class CS_LingHunStore_MatualRefresh : IExtensible
    {
        public CS_LingHunStore_MatualRefresh() {}
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Its only declared field is ErrCode, so any other data a peer sends lands in the extension
    /// object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SC_LingHunStore_MatualRefresh")]
    public class SC_LingHunStore_MatualRefresh : IExtensible
    {
        public SC_LingHunStore_MatualRefresh() {}
        
        private int _ErrCode;
        [ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = DataFormat.TwosComplement)]
        public int ErrCode
        {
            get => _ErrCode;
            set => _ErrCode = value;
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Single required GoodsId keyed 0x08 on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CS_LingHunStore_GetGoodsData")]
    public class CS_LingHunStore_GetGoodsData : IExtensible
    {
        public CS_LingHunStore_GetGoodsData() {}
        
        private int _GoodsId;
        [ProtoMember(1, IsRequired = true, Name=@"GoodsId", DataFormat = DataFormat.TwosComplement)]
        public int GoodsId
        {
            get => _GoodsId;
            set => _GoodsId = value;
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// GoodsData reuses LingHunStore_GoodsData, so its optional BuyedCnt follows the same
    /// omit-when-zero rule here.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SC_LingHunStore_GetGoodsData")]
    public class SC_LingHunStore_GetGoodsData : IExtensible
    {
        public SC_LingHunStore_GetGoodsData() {}
        
        private int _ErrCode;
        [ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = DataFormat.TwosComplement)]
        public int ErrCode
        {
            get => _ErrCode;
            set => _ErrCode = value;
        }
        /// <summary>
        /// Required nested message under field 2, key byte 0x12 (2 &lt;&lt; 3 | 2).
        /// </summary>
        private Acme.Protoes.LingHunStore_GoodsData _GoodsData;
        [ProtoMember(2, IsRequired = true, Name=@"GoodsData", DataFormat = DataFormat.Default)]
        public Acme.Protoes.LingHunStore_GoodsData GoodsData
        {
            get => _GoodsData;
            set => _GoodsData = value;
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Field numbering starts at 2; strings and ints alternate between wire types 2 and 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Lobby_PlayerData")]
    public class Lobby_PlayerData : IExtensible
    {
        public Lobby_PlayerData() {}
        
        /// <summary>
        /// PlayerId is a string here, not an int, so it is length-prefixed UTF-8 on the wire.
        /// </summary>
        private string _PlayerId;
        [ProtoMember(2, IsRequired = true, Name=@"PlayerId", DataFormat = DataFormat.Default)]
        public string PlayerId
        {
            get => _PlayerId;
            set => _PlayerId = value;
        }
        private string _PlayerName;
        [ProtoMember(3, IsRequired = true, Name=@"PlayerName", DataFormat = DataFormat.Default)]
        public string PlayerName
        {
            get => _PlayerName;
            set => _PlayerName = value;
        }
        private int _PlayerLv;
        [ProtoMember(4, IsRequired = true, Name=@"PlayerLv", DataFormat = DataFormat.TwosComplement)]
        public int PlayerLv
        {
            get => _PlayerLv;
            set => _PlayerLv = value;
        }
        private int _ArenaLv;
        [ProtoMember(5, IsRequired = true, Name=@"ArenaLv", DataFormat = DataFormat.TwosComplement)]
        public int ArenaLv
        {
            get => _ArenaLv;
            set => _ArenaLv = value;
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Mixes required fields 1 to 9 with optional fields 10 to 12, which all default to 0 and are
    /// skipped when 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Lobby_SeaterInfo")]
    public class Lobby_SeaterInfo : IExtensible
    {
        public Lobby_SeaterInfo() {}
        
        private int _SeatId;
        [ProtoMember(1, IsRequired = true, Name=@"SeatId", DataFormat = DataFormat.TwosComplement)]
        public int SeatId
        {
            get => _SeatId;
            set => _SeatId = value;
        }
        private string _PlayerId;
        [ProtoMember(2, IsRequired = true, Name=@"PlayerId", DataFormat = DataFormat.Default)]
        public string PlayerId
        {
            get => _PlayerId;
            set => _PlayerId = value;
        }
        /// <summary>
        /// Typed as Player_PlayerData, not Lobby_PlayerData from this file, so changing
        /// Lobby_PlayerData does not affect this field.
        /// </summary>
        private Acme.Protoes.Player_PlayerData _PlayerData;
        [ProtoMember(3, IsRequired = true, Name=@"PlayerData", DataFormat = DataFormat.Default)]
        public Acme.Protoes.Player_PlayerData PlayerData
        {
            get => _PlayerData;
            set => _PlayerData = value;
        }
        /// <summary>
        /// Bools with DataFormat.Default are varints 0 or 1; being required, false is still written
        /// as key 0x38 then 0x00.
        /// </summary>
        private bool _IsDeskOwner;
        [ProtoMember(7, IsRequired = true, Name=@"IsDeskOwner", DataFormat = DataFormat.Default)]
        public bool IsDeskOwner
        {
            get => _IsDeskOwner;
            set => _IsDeskOwner = value;
        }
        private Acme.Protoes.Character_ChaInfo _ChaInfo;
        [ProtoMember(8, IsRequired = true, Name=@"ChaInfo", DataFormat = DataFormat.Default)]
        public Acme.Protoes.Character_ChaInfo ChaInfo
        {
            get => _ChaInfo;
            set => _ChaInfo = value;
        }
        /// <summary>
        /// Required like IsDeskOwner, so false is sent explicitly under field 9.
        /// </summary>
        private bool _IsRobot;
        [ProtoMember(9, IsRequired = true, Name=@"IsRobot", DataFormat = DataFormat.Default)]
        public bool IsRobot
        {
            get => _IsRobot;
            set => _IsRobot = value;
        }
        /// <summary>
        /// SeaterType, NetStatus and AccPointCnt share the same pattern: IsRequired = false plus
        /// DefaultValue 0 means a 0 is omitted on write and restored by the field initializer on
        /// read.
        /// </summary>
        private int _SeaterType = default(int);
        [ProtoMember(10, IsRequired = false, Name=@"SeaterType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int SeaterType
        {
            get => _SeaterType;
            set => _SeaterType = value;
        }
        private int _NetStatus = default(int);
        [ProtoMember(11, IsRequired = false, Name=@"NetStatus", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int NetStatus
        {
            get => _NetStatus;
            set => _NetStatus = value;
        }
        private int _AccPointCnt = default(int);
        [ProtoMember(12, IsRequired = false, Name=@"AccPointCnt", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AccPointCnt
        {
            get => _AccPointCnt;
            set => _AccPointCnt = value;
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Field numbers 1, 2 and 4 are used; the enum is encoded first, then the name string, then
    /// MaxCnt.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Lobby_DeskSearchOption")]
    public class Lobby_DeskSearchOption : IExtensible
    {
        public Lobby_DeskSearchOption() {}
        
        /// <summary>
        /// With TwosComplement, the enum is written as its underlying integer as a varint, so the
        /// numeric values of Lobby_LobbyPattern members, not their names, must match on both peers.
        /// </summary>
        private Acme.Protoes.Lobby_LobbyPattern _LobbyPattern;
        [ProtoMember(1, IsRequired = true, Name=@"LobbyPattern", DataFormat = DataFormat.TwosComplement)]
        public Acme.Protoes.Lobby_LobbyPattern LobbyPattern
        {
            get => _LobbyPattern;
            set => _LobbyPattern = value;
        }
        private string _DeskName;
        [ProtoMember(2, IsRequired = true, Name=@"DeskName", DataFormat = DataFormat.Default)]
        public string DeskName
        {
            get => _DeskName;
            set => _DeskName = value;
        }
        /// <summary>
        /// Required int under field 4, key byte 0x20; 0 is still transmitted.
        /// </summary>
        private int _MaxCnt;
        [ProtoMember(4, IsRequired = true, Name=@"MaxCnt", DataFormat = DataFormat.TwosComplement)]
        public int MaxCnt
        {
            get => _MaxCnt;
            set => _MaxCnt = value;
        }
        /// <summary>
        /// Same lazy extension storage as the other types, kept per instance and never shared
        /// between messages.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
