/*
 * Declares protobuf-net message contracts for two groups of traffic, short messages and a store;
 * each class is a plain bag of properties whose ProtoMember tag numbers define its wire layout.
 * Classes come in CS_ and SC_ pairs that share a name suffix. The SC_ half often repeats the CS_
 * fields and adds results such as ErrCode, TotalCnt or an item list. Item lists reuse the element
 * types ShortMsg_ShortMsgData and Store_GoodsData, which are written as nested length-delimited
 * messages. No class holds logic: protobuf-net fills values through the setters, appends to the
 * read-only lists through their getters, and keeps any unrecognised wire fields in each instance's
 * extension object.
 */
using System;
using System.Collections.Generic;


namespace Acme.Protoes
{
    //短讯

           [ProtoBuf.ProtoContract(Name = @"SC_ShortMsg_GetPersonalShortMsgList")]
    [System.Serializable]
    public class SC_ShortMsg_GetPersonalShortMsgList : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both ints carry IsRequired = true, so protobuf-net writes them even when they are zero.
        /// With CurSeg = 0 and MaxSeg = 3, the output still starts with key byte 0x08 and value
        /// 0x00, followed by 0x10 0x03.
        /// </summary>
        private int _CurSeg;
        private int _MaxSeg;
        /// <summary>
        /// The list is a readonly field created here, so ShortMsgDataList is never null. Because
        /// the property has no setter, protobuf-net fills it by calling Add on this same instance.
        /// An empty list writes nothing for tag 3.
        /// </summary>
        private readonly System.Collections.Generic.List<ShortMsg_ShortMsgData> _ShortMsgDataList = new System.Collections.Generic.List<ShortMsg_ShortMsgData>();
        /// <summary>
        /// Holds fields read from the wire whose tags this class does not declare, so they can be
        /// written back out. It stays null until the extension API is called with createIfMissing
        /// set to true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// A public parameterless constructor like this one, present on every class here, gives
		/// protobuf-net a way to create an instance before it reads fields into it.
		/// </summary>
		public	SC_ShortMsg_GetPersonalShortMsgList()
		{
		}

		/// <summary>
		/// TwosComplement writes the int as a plain varint. Small non-negative values cost one
		/// byte, but any negative value, such as -1, is sign-extended and costs ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CurSeg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int CurSeg
		{
			get { return _CurSeg; }
			set { _CurSeg = value; }
		}

		/// <summary>
		/// CurSeg and MaxSeg sit side by side with no check here that CurSeg stays at or below
		/// MaxSeg.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MaxSeg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MaxSeg
		{
			get { return _MaxSeg; }
			set { _MaxSeg = value; }
		}

		/// <summary>
		/// Tag 3 is written once per element, each time as a length-delimited nested
		/// ShortMsg_ShortMsgData message, so a list of two elements produces two tag-3 entries.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"ShortMsgDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<ShortMsg_ShortMsgData> ShortMsgDataList
        {
			get { return _ShortMsgDataList; }
        }
		/// <summary>
		/// This is the explicit IExtensible implementation. Extensible.GetExtensionObject creates
		/// the store through the ref field when createIfMissing is true, and otherwise returns
		/// whatever the field holds, which can be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    

	/// <summary>
	/// Holds three required fields. SC_ShortMsg_GetConferenceShortMsgList repeats the same names
	/// under the same tags 1 to 3, so values copied from one class to the other map field for
	/// field.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_ShortMsg_GetConferenceShortMsgList")]
	[global::System.Serializable]
    public class CS_ShortMsg_GetConferenceShortMsgList : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Unlike FightRecId further down, this string has no initializer and starts as null.
		/// </summary>
		private string _ConferenceId;
		private long _NewestTimestamp;
		private int _Cnt;
		private global::ProtoBuf.IExtension extensionObject;

		public	CS_ShortMsg_GetConferenceShortMsgList()
		{
		}

		/// <summary>
		/// For a string, DataFormat.Default means a length-delimited UTF-8 field: the key, then the
		/// byte length, then the bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ConferenceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ConferenceId
		{
			get { return _ConferenceId; }
			set { _ConferenceId = value; }
		}

		/// <summary>
		/// As a long, NewestTimestamp is written as a 64-bit varint. A value such as
		/// 1,000,000,000,000 needs 40 bits, which takes six seven-bit groups, so six bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"NewestTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long NewestTimestamp
		{
			get { return _NewestTimestamp; }
			set { _NewestTimestamp = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cnt
		{
			get { return _Cnt; }
			set { _Cnt = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Carries the three fields shared with CS_ShortMsg_GetConferenceShortMsgList at tags 1 to 3,
	/// then adds TotalCnt at tag 4 and the message list at tag 5. The first three tags must stay
	/// aligned with that class.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"SC_ShortMsg_GetConferenceShortMsgList")]
	[global::System.Serializable]
    public class SC_ShortMsg_GetConferenceShortMsgList : global::ProtoBuf.IExtensible
	{
		private string _ConferenceId;
		private long _NewestTimestamp;
		private int _Cnt;
		/// <summary>
		/// TotalCnt is a value separate from both Cnt and the list's Count, and nothing here keeps
		/// them equal. Code that needs the number of received items should read it from
		/// ShortMsgDataList itself.
		/// </summary>
		private int _TotalCnt;
		private readonly System.Collections.Generic.List<ShortMsg_ShortMsgData> _ShortMsgDataList = new System.Collections.Generic.List<ShortMsg_ShortMsgData>();
		private global::ProtoBuf.IExtension extensionObject;

		public	SC_ShortMsg_GetConferenceShortMsgList()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ConferenceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ConferenceId
		{
			get { return _ConferenceId; }
			set { _ConferenceId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"NewestTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long NewestTimestamp
		{
			get { return _NewestTimestamp; }
			set { _NewestTimestamp = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cnt
		{
			get { return _Cnt; }
			set { _Cnt = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"TotalCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TotalCnt
		{
			get { return _TotalCnt; }
			set { _TotalCnt = value; }
		}

		/// <summary>
		/// This field is not required. When the list has no elements, tag 5 is absent from the
		/// output, and a reader gets the empty list created by the initializer.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"ShortMsgDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<ShortMsg_ShortMsgData> ShortMsgDataList
		{
			get { return _ShortMsgDataList; }
		}
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Same shape as the conference request but without ConferenceId. Its members start at tag 2,
	/// and the numbers must stay as they are because the other side decodes fields by number, not
	/// by position.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_ShortMsg_GetGlobalShortMsgList")]
	[global::System.Serializable]
    public class CS_ShortMsg_GetGlobalShortMsgList : global::ProtoBuf.IExtensible
	{
		private long _NewestTimestamp;
		private int _Cnt;
		private global::ProtoBuf.IExtension extensionObject;

		public	CS_ShortMsg_GetGlobalShortMsgList()
		{
		}


		/// <summary>
		/// Tag 2 with varint wire type encodes as key byte 0x10. Renumbering it to 1 would make the
		/// key 0x08, and the peer would read the value as a different field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"NewestTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long NewestTimestamp
		{
			get { return _NewestTimestamp; }
			set { _NewestTimestamp = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cnt
		{
			get { return _Cnt; }
			set { _Cnt = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Global counterpart of SC_ShortMsg_GetConferenceShortMsgList. Tags 2 to 5 carry the same
	/// fields at the same numbers, so the two replies decode alike apart from ConferenceId.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"SC_ShortMsg_GetGlobalShortMsgList")]
	[global::System.Serializable]
    public class SC_ShortMsg_GetGlobalShortMsgList : global::ProtoBuf.IExtensible
	{
		private long _NewestTimestamp;
		private int _Cnt;
		private int _TotalCnt;
		/// <summary>
		/// Readonly and never null. Deserializing into an instance that already holds elements
		/// appends to them rather than replacing them.
		/// </summary>
		private readonly System.Collections.Generic.List<ShortMsg_ShortMsgData> _ShortMsgDataList = new System.Collections.Generic.List<ShortMsg_ShortMsgData>();
		private global::ProtoBuf.IExtension extensionObject;

		public	SC_ShortMsg_GetGlobalShortMsgList()
		{
		}


		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"NewestTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long NewestTimestamp
		{
			get { return _NewestTimestamp; }
			set { _NewestTimestamp = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cnt
		{
			get { return _Cnt; }
			set { _Cnt = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"TotalCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TotalCnt
		{
			get { return _TotalCnt; }
			set { _TotalCnt = value; }
		}

		[global::ProtoBuf.ProtoMember(5, Name=@"ShortMsgDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<ShortMsg_ShortMsgData> ShortMsgDataList
		{
			get { return _ShortMsgDataList; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Carries only a list of ShortMsg_ShortMsgData at tag 1, with no paging or count fields, so
	/// the elements present are the entire payload.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"SC_ShortMsg_RcvNewShortMsgs")]
	[global::System.Serializable]
    public class SC_ShortMsg_RcvNewShortMsgs : global::ProtoBuf.IExtensible
	{
		private readonly System.Collections.Generic.List<ShortMsg_ShortMsgData> _ShortMsgDataList = new System.Collections.Generic.List<ShortMsg_ShortMsgData>();
		private global::ProtoBuf.IExtension extensionObject;

		public	SC_ShortMsg_RcvNewShortMsgs()
		{
		}

		/// <summary>
		/// An instance with no elements and no captured extension data serialises to zero bytes,
		/// since this optional list is the class's only member.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"ShortMsgDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<ShortMsg_ShortMsgData> ShortMsgDataList
		{
			get { return _ShortMsgDataList; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Has four required fields plus an optional FightRecId. Channel is typed as ShortMsg_Channel
	/// but marked TwosComplement, so it goes on the wire as a varint of its numeric value.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_ShortMsg_SendShortMsg")]
	[global::System.Serializable]
    public class CS_ShortMsg_SendShortMsg : global::ProtoBuf.IExtensible
	{
		private ShortMsg_Channel _Channel;
		private string _ToPlayerId;
		private string _Content;
		private int _State;
		/// <summary>
		/// Initialised to "" to match the DefaultValue attribute on the property. With IsRequired =
		/// false, protobuf-net omits the field when it equals that default, so an untouched
		/// instance sends no tag 5, and a reader that receives none keeps "".
		/// </summary>
		private string _FightRecId = "";
		private global::ProtoBuf.IExtension extensionObject;

		public CS_ShortMsg_SendShortMsg()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ShortMsg_Channel Channel
		{
			get { return _Channel; }
			set { _Channel = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ToPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ToPlayerId
		{
			get { return _ToPlayerId; }
			set { _ToPlayerId = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Content
		{
			get { return _Content; }
			set { _Content = value; }
		}

		/// <summary>
		/// State is required here and also appears at tag 3 of SC_ShortMsg_SendShortMsg. Nothing in
		/// this file gives its values a meaning.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int State
		{
			get { return _State; }
			set { _State = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"FightRecId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string FightRecId
		{
			get { return _FightRecId; }
			set { _FightRecId = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Holds ErrCode, ShortMsgId and State, all required, so the two ints are written even when
	/// they are zero.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"SC_ShortMsg_SendShortMsg")]
	[global::System.Serializable]
    public class SC_ShortMsg_SendShortMsg : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// ErrCode is a raw int, and no constant or enum in this file names its values.
		/// </summary>
		private int _ErrCode;
		private string _ShortMsgId;
		private int _State;
		private global::ProtoBuf.IExtension extensionObject;

		public	SC_ShortMsg_SendShortMsg()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ShortMsgId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ShortMsgId
		{
			get { return _ShortMsgId; }
			set { _ShortMsgId = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int State
		{
			get { return _State; }
			set { _State = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Holds only a list of message id strings at tag 1. Each id becomes its own length-delimited
	/// entry, so three ids produce three tag-1 fields.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_ShortMsg_ReadedShortMsgs")]
	[global::System.Serializable]
    public class CS_ShortMsg_ReadedShortMsgs : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Like the other list fields, this is created once and exposed without a setter, so
		/// callers add ids to it rather than assigning a new list.
		/// </summary>
		private readonly System.Collections.Generic.List<string> _MsgIdList = new System.Collections.Generic.List<string>();
		private global::ProtoBuf.IExtension extensionObject;

		public	CS_ShortMsg_ReadedShortMsgs()
		{
		}

		[global::ProtoBuf.ProtoMember(1, Name=@"MsgIdList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<string> MsgIdList
		{
			get { return _MsgIdList; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}



	//商城

	[global::ProtoBuf.ProtoContract(Name = @"Store_GoodsData")]
	[global::System.Serializable]
    public class Store_GoodsData : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// This element type is used by SC_Store_GetCommonGoodsList, SC_Store_GetRefreshedGoodsList
		/// and SC_Store_GetOrderId. The three price fields and Discount are independent ints; no
		/// member here derives one from another.
		/// </summary>
		private int _GoodsId;
		private int _ItemTid;
		private int _Price_Coin;
		private int _Price_Currency;
		private int _Price_Rmb;
		private int _Discount;
		private int _Cnt;
		private int _Cat;
		private string _Name;
		private string _Desc;
		private string _GoodsId_appstore;
		/// <summary>
		/// BuyedCnt starts at 0, which equals its DefaultValue, so protobuf-net leaves tag 22 out
		/// whenever the count is 0, and a reader that receives nothing keeps 0.
		/// </summary>
		private int _BuyedCnt = 0;
		private global::ProtoBuf.IExtension extensionObject;

		public	Store_GoodsData()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int GoodsId
		{
			get { return _GoodsId; }
			set { _GoodsId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ItemTid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ItemTid
		{
			get { return _ItemTid; }
			set { _ItemTid = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Price_Coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Price_Coin
		{
			get { return _Price_Coin; }
			set { _Price_Coin = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Price_Currency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Price_Currency
		{
			get { return _Price_Currency; }
			set { _Price_Currency = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Price_Rmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Price_Rmb
		{
			get { return _Price_Rmb; }
			set { _Price_Rmb = value; }
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Discount
		{
			get { return _Discount; }
			set { _Discount = value; }
		}

		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cnt
		{
			get { return _Cnt; }
			set { _Cnt = value; }
		}

		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"Cat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cat
		{
			get { return _Cat; }
			set { _Cat = value; }
		}

		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}

		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"Desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Desc
		{
			get { return _Desc; }
			set { _Desc = value; }
		}


		/// <summary>
		/// Tags above 15 need a two-byte key. Tag 21 as a string field becomes (21 &lt;&lt; 3) | 2
		/// = 170, written as varint bytes 0xAA 0x01, so GoodsId_appstore and BuyedCnt each cost one
		/// key byte more than the fields at tags 1 to 10.
		/// </summary>
		[global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"GoodsId_appstore", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string GoodsId_appstore
		{
			get { return _GoodsId_appstore; }
			set { _GoodsId_appstore = value; }
		}
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"BuyedCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BuyedCnt
		{
			get { return _BuyedCnt; }
			set { _BuyedCnt = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Declares no fields, so an instance serialises to zero bytes unless it captured extension
	/// data on a previous read.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_Store_GetCommonGoodsList")]
	[global::System.Serializable]
    public class CS_Store_GetCommonGoodsList : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		public	CS_Store_GetCommonGoodsList()
		{
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Carries ErrCode at tag 1 and a list of Store_GoodsData at tag 2, with each element written
	/// as its own nested message.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"SC_Store_GetCommonGoodsList")]
	[global::System.Serializable]
    public class SC_Store_GetCommonGoodsList : global::ProtoBuf.IExtensible
	{
		private int _ErrCode;
		private readonly System.Collections.Generic.List<Store_GoodsData> _GoodsList = new System.Collections.Generic.List<Store_GoodsData>();
		private global::ProtoBuf.IExtension extensionObject;

		public	SC_Store_GetCommonGoodsList()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		[global::ProtoBuf.ProtoMember(2, Name=@"GoodsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<Store_GoodsData> GoodsList
		{
			get { return _GoodsList; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Also field-free. It differs from CS_Store_GetCommonGoodsList only by its contract name, and
	/// its serialised bytes are identical.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_Store_GetRefreshedGoodsList")]
	[global::System.Serializable]
    public class CS_Store_GetRefreshedGoodsList : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		public	CS_Store_GetRefreshedGoodsList()
		{
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The lists use tags 11 and 12 instead of following on from 2. Those numbers are part of the
	/// contract and must match the other side exactly.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"SC_Store_GetRefreshedGoodsList")]
	[global::System.Serializable]
    public class SC_Store_GetRefreshedGoodsList : global::ProtoBuf.IExtensible
	{
		private int _ErrCode;
		/// <summary>
		/// MatualRefreshTimes is a single required int, separate from RefreshTimeList. Nothing here
		/// ties it to the list's length.
		/// </summary>
		private int _MatualRefreshTimes;
		private readonly System.Collections.Generic.List<Store_GoodsData> _GoodsList = new System.Collections.Generic.List<Store_GoodsData>();
		/// <summary>
		/// RefreshTimeList holds longs and sets no IsPacked, so protobuf-net writes each value with
		/// its own tag-12 key rather than as one packed block. A list of three times emits three
		/// tag-12 fields.
		/// </summary>
		private readonly System.Collections.Generic.List<long> _RefreshTimeList = new System.Collections.Generic.List<long>();
		private global::ProtoBuf.IExtension extensionObject;

		public	SC_Store_GetRefreshedGoodsList()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MatualRefreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MatualRefreshTimes
		{
			get { return _MatualRefreshTimes; }
			set { _MatualRefreshTimes = value; }
		}

		[global::ProtoBuf.ProtoMember(11, Name=@"GoodsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<Store_GoodsData> GoodsList
		{
			get { return _GoodsList; }
		}

		[global::ProtoBuf.ProtoMember(12, Name=@"RefreshTimeList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<long> RefreshTimeList
		{
			get { return _RefreshTimeList; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// All three fields are required. The bool uses DataFormat.Default, so it is written as a
	/// varint 0 or 1, and it is sent even when false.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_Store_Buy")]
	[global::System.Serializable]
    public class CS_Store_Buy : global::ProtoBuf.IExtensible
	{
		private int _GoodsId;
		private int _Cnt;
		private bool _IsUseCurrency;
		private global::ProtoBuf.IExtension extensionObject;

		public	CS_Store_Buy()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int GoodsId
		{
			get { return _GoodsId; }
			set { _GoodsId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cnt
		{
			get { return _Cnt; }
			set { _Cnt = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"IsUseCurrency", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsUseCurrency
		{
			get { return _IsUseCurrency; }
			set { _IsUseCurrency = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}


	/// <summary>
	/// Repeats the names GoodsId, Cnt and IsUseCurrency from CS_Store_Buy, but at tags 2, 3 and 5
	/// instead of 1 to 3. It also adds ErrCode at tag 1, Price at tag 4 and ECList at tag 6.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"SC_Store_Buy")]
	[global::System.Serializable]
    public class SC_Store_Buy : global::ProtoBuf.IExtensible
	{
		private int _ErrCode;
		private int _GoodsId;
		private int _Cnt;
		/// <summary>
		/// Price is a single int. This class does not work out how it relates to Cnt or to the
		/// price fields of Store_GoodsData.
		/// </summary>
		private int _Price;
		private bool _IsUseCurrency;
		/// <summary>
		/// A readonly list like the others, with one tag-6 entry written per element.
		/// </summary>
		private readonly System.Collections.Generic.List<EC> _ECList = new System.Collections.Generic.List<EC>();
		private global::ProtoBuf.IExtension extensionObject;

		public	SC_Store_Buy()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"GoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int GoodsId
		{
			get { return _GoodsId; }
			set { _GoodsId = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Cnt
		{
			get { return _Cnt; }
			set { _Cnt = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Price
		{
			get { return _Price; }
			set { _Price = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"IsUseCurrency", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsUseCurrency
		{
			get { return _IsUseCurrency; }
			set { _IsUseCurrency = value; }
		}

		[global::ProtoBuf.ProtoMember(6, Name=@"ECList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<EC> ECList
		{
			get { return _ECList; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}


	/// <summary>
	/// GoodsId and Extension are required, while ChannelId is optional with a default of 0. An
	/// instance whose ChannelId stays 0 therefore sends only tags 1 and 2.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_Store_GetOrderId")]
	[global::System.Serializable]
    public class CS_Store_GetOrderId : global::ProtoBuf.IExtensible
	{
		private int _GoodsId;
		/// <summary>
		/// This Extension string is an ordinary required field. It is unrelated to extensionObject,
		/// which only holds unknown wire fields.
		/// </summary>
		private string _Extension;
		private int _ChannelId = 0;
		private ProtoBuf.IExtension extensionObject;

		public	CS_Store_GetOrderId()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int GoodsId
		{
			get { return _GoodsId; }
			set { _GoodsId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Extension", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Extension
		{
			get { return _Extension; }
			set { _Extension = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ChannelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ChannelId
		{
			get { return _ChannelId; }
			set { _ChannelId = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Tags go from 1 straight to 3. OrderId is a long at tag 3 and Extension sits at tag 4, so
	/// this Extension does not share a tag with the Extension at tag 2 in CS_Store_GetOrderId.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"SC_Store_GetOrderId")]
	[global::System.Serializable]
    public class SC_Store_GetOrderId : global::ProtoBuf.IExtensible
	{
		private int _ErrCode;
		private long _OrderId;
		private string _Extension;
		private ProtoBuf.IExtension extensionObject;

		public	SC_Store_GetOrderId()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ErrCode
		{
			get { return _ErrCode; }
			set { _ErrCode = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"OrderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long OrderId
		{
			get { return _OrderId; }
			set { _OrderId = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Extension", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Extension
		{
			get { return _Extension; }
			set { _Extension = value; }
		}

		/// <summary>
		/// Declared among the properties and defaulting to null, matching DefaultValue(null). When
		/// left null, tag 5 is not written; after a read without tag 5 it stays null, so code that
		/// reads GoodsData must handle null.
		/// </summary>
		private Store_GoodsData _GoodsData = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"GoodsData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Store_GoodsData GoodsData
		{
			get { return _GoodsData; }
			set { _GoodsData = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Holds OrderId as a long, the same type as SC_Store_GetOrderId.OrderId, but here it sits at
	/// tag 1 instead of tag 3, with GoodsId at tag 2.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"SC_Store_PaySucc")]
	[global::System.Serializable]
    public class SC_Store_PaySucc : global::ProtoBuf.IExtensible
	{
		private long _OrderId;
		private int _GoodsId;
		private ProtoBuf.IExtension extensionObject;

		public	SC_Store_PaySucc()
		{
		}

		/// <summary>
		/// Both fields here are required, so an instance with OrderId 0 still writes key 0x08
		/// followed by 0x00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"OrderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long OrderId
		{
			get { return _OrderId; }
			set { _OrderId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"GoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int GoodsId
		{
			get { return _GoodsId; }
			set { _GoodsId = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Field-free, like the two store list requests.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_Store_MatualRefresh")]
	[global::System.Serializable]
    public class CS_Store_MatualRefresh : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// This one-line constructor behaves the same as the multi-line empty constructors
		/// elsewhere in the file.
		/// </summary>
		public CS_Store_MatualRefresh() { }
		/// <summary>
		/// Same lazy extension lookup as every other class here; an instance that was never read
		/// from the wire and never asked with createIfMissing keeps a null store.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
