/*
 * Defines the protobuf-net message contracts exchanged for fight setup and for activity actions:
 * CDKey use, check-in, quests, achievements, the wheel of fortune and TanSuo. Each class maps its
 * properties to fixed wire field numbers through ProtoMember attributes, and protobuf-net reads
 * and writes instances by those numbers alone, not by property name or declaration order. CS_ and
 * SC_ classes come in pairs under a shared suffix: the CS_ side carries only inputs, and most SC_
 * sides carry an ErrCode. Every class also implements IExtensible, so fields a reader does not
 * recognize are kept and survive re-serialization.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Acme.Protoes
{
	/// <summary>
	/// 进入战场需要信息
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="Fight_InitData")]
	[global::System.Serializable]
	public partial class Fight_InitData : global::ProtoBuf.IExtensible
	{
    
			/// <summary>
			/// Tag numbers in this class start at 2 and run to 9. Only the numbers matter on the
			/// wire, so renaming or reordering these properties is harmless, but changing a number
			/// breaks decoding against any peer that still uses the old one. IsRequired = true
			/// makes protobuf-net write this nested message on every serialize, not just when it
			/// differs from a default.
			/// </summary>
			private Fight_GameData _GameData;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="GameData", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public Fight_GameData GameData
			{
				get { return _GameData; }
				set { _GameData = value; }
			}

			/// <summary>
			/// This is also a required nested message at tag 3. Each Fight_MapRoomData travels
			/// length-prefixed, so its own field numbers are independent of the numbers used in
			/// this class.
			/// </summary>
			private Fight_MapRoomData _MapRoomData;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="MapRoomData", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public Fight_MapRoomData MapRoomData
			{
				get { return _MapRoomData; }
				set { _MapRoomData = value; }
			}

			/// <summary>
			/// A repeated field has no setter, because protobuf-net fills it through the getter by
			/// adding each decoded element to this existing list. Deserializing into an already
			/// populated instance therefore appends rather than replaces. An empty list writes
			/// nothing, and the order of elements is kept.
			/// </summary>
			private readonly System.Collections.Generic.List<Fight_SeaterData> _SeaterDataList = new System.Collections.Generic.List<Fight_SeaterData>();
			[global::ProtoBuf.ProtoMember(4, Name="SeaterDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<Fight_SeaterData> SeaterDataList
			{
				get { return _SeaterDataList; }
			}

			/// <summary>
			/// A required bool is always written as a varint 0 or 1. A reader therefore sees false
			/// only when the sender actually sent false.
			/// </summary>
			private bool _IsReconnected;
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="IsReconnected", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool IsReconnected
			{
				get { return _IsReconnected; }
				set { _IsReconnected = value; }
			}

			/// <summary>
			/// An optional member with DefaultValue(null) is skipped when it is null. When the
			/// field is absent, the initializer keeps the value null, so callers must check for
			/// null before they use it.
			/// </summary>
			private Fight_PKRoomData _PKRoomData = null;
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="PKRoomData", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
			public Fight_PKRoomData PKRoomData
			{
				get { return _PKRoomData; }
				set { _PKRoomData = value; }
			}

			/// <summary>
			/// This works the same way as PKRoomData at tag 7. Either one, both or neither may be
			/// present; nothing in this class enforces any relation between them.
			/// </summary>
			private Fight_BarRoomData _BarRoomData = null;
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="BarRoomData", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
			public Fight_BarRoomData BarRoomData
			{
				get { return _BarRoomData; }
				set { _BarRoomData = value; }
			}

			/// <summary>
			/// The initializer and DefaultValue must agree. protobuf-net omits the field when the
			/// value equals the attribute's default, and a reader that sees no field keeps the
			/// initializer. Example: with both at 0, a value of 0 sends no bytes and decodes back
			/// to 0. If the initializer were changed to 5 but the attribute left at 0, a sent 0
			/// would decode as 5.
			/// </summary>
			private int _ExploreBuildingCash = (int)0;
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="ExploreBuildingCash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int ExploreBuildingCash
			{
				get { return _ExploreBuildingCash; }
				set { _ExploreBuildingCash = value; }
			}

			/// <summary>
			/// This repeated nested message at tag 9 behaves like SeaterDataList: it is appended
			/// through the getter, and an empty list is not written.
			/// </summary>
			private readonly System.Collections.Generic.List<Fight_DirectBuildingData> _DirectBuildingDataList = new System.Collections.Generic.List<Fight_DirectBuildingData>();
			[global::ProtoBuf.ProtoMember(9, Name="DirectBuildingDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<Fight_DirectBuildingData> DirectBuildingDataList
			{
				get { return _DirectBuildingDataList; }
			}
  
		/// <summary>
		/// This field holds the buffer for unrecognized fields that protobuf-net reads from the
		/// wire. Extensible.GetExtensionObject creates it lazily through the ref argument only when
		/// createIfMissing is true; otherwise it returns whatever is stored, which may be null.
		/// Each class below repeats this same pattern.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// 成功执行CDK
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="CS_Activity_UseCDKey")]
	[global::System.Serializable]
	public partial class CS_Activity_UseCDKey : global::ProtoBuf.IExtensible
	{
    
			/// <summary>
			/// This string is written length-prefixed as UTF-8 at tag 1 and is always emitted
			/// because IsRequired is true.
			/// </summary>
			private string _CDKey;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="CDKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string CDKey
			{
				get { return _CDKey; }
				set { _CDKey = value; }
			}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// 成功执行CDK
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="SC_Activity_UseCDKey")]
	[global::System.Serializable]
	public partial class SC_Activity_UseCDKey : global::ProtoBuf.IExtensible
	{
    
			/// <summary>
			/// The int uses TwosComplement, which is a plain varint. Small non-negative values take
			/// one byte, while any negative value takes ten bytes on the wire.
			/// </summary>
			private int _ErrCode;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int ErrCode
			{
				get { return _ErrCode; }
				set { _ErrCode = value; }
			}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="CS_Activity_Checkin")]
	[global::System.Serializable]
	public partial class CS_Activity_Checkin : global::ProtoBuf.IExtensible
	{
  
		/// <summary>
		/// This class has no fields, so an instance serializes to zero bytes. Nothing in the body
		/// tells this message apart from any other empty one, such as
		/// CS_Activity_GetPrizedAchievList or CS_Activity_WheelOfFortune.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="SC_Activity_Checkin")]
	[global::System.Serializable]
	public partial class SC_Activity_Checkin : global::ProtoBuf.IExtensible
	{
    
			private int _ErrCode;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int ErrCode
			{
				get { return _ErrCode; }
				set { _ErrCode = value; }
			}

			/// <summary>
			/// A long sent as a TwosComplement varint can use up to ten bytes. Both fields in this
			/// class are required, so both are written even when they are 0.
			/// </summary>
			private long _CheckinTimestamp;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="CheckinTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long CheckinTimestamp
			{
				get { return _CheckinTimestamp; }
				set { _CheckinTimestamp = value; }
			}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="Activity_QeustElemData")]
	[global::System.Serializable]
	public partial class Activity_QeustElemData : global::ProtoBuf.IExtensible
	{
    
			/// <summary>
			/// This element type is shared by SC_Activity_GetQuests, SC_Activity_UpdQuests and
			/// SC_Activity_UpdNianShouQuests. Changing its tags affects all three.
			/// </summary>
			private int _QuestId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="QuestId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int QuestId
			{
				get { return _QuestId; }
				set { _QuestId = value; }
			}

			private int _ProgressCnt;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="ProgressCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int ProgressCnt
			{
				get { return _ProgressCnt; }
				set { _ProgressCnt = value; }
			}

			/// <summary>
			/// Every element always carries all three fields, since each is required. A decoded
			/// element therefore never depends on local defaults.
			/// </summary>
			private bool _IsClosed;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="IsClosed", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool IsClosed
			{
				get { return _IsClosed; }
				set { _IsClosed = value; }
			}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="CS_Activity_GetQuests")]
	[global::System.Serializable]
	public partial class CS_Activity_GetQuests : global::ProtoBuf.IExtensible
	{
    
			/// <summary>
			/// This is the only input of the request, a string at tag 1.
			/// </summary>
			private string _QuestTag;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="QuestTag", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string QuestTag
			{
				get { return _QuestTag; }
				set { _QuestTag = value; }
			}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="SC_Activity_GetQuests")]
	[global::System.Serializable]
	public partial class SC_Activity_GetQuests : global::ProtoBuf.IExtensible
	{
    
			/// <summary>
			/// The response uses tag 1 for QuestTag, the same as the request, and adds the element
			/// list at tag 2.
			/// </summary>
			private string _QuestTag;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="QuestTag", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string QuestTag
			{
				get { return _QuestTag; }
				set { _QuestTag = value; }
			}

			/// <summary>
			/// Elements are appended to the existing list as they are decoded, in wire order. A
			/// response with no elements leaves this list empty rather than null.
			/// </summary>
			private readonly System.Collections.Generic.List<Activity_QeustElemData> _ElemList = new System.Collections.Generic.List<Activity_QeustElemData>();
			[global::ProtoBuf.ProtoMember(2, Name="ElemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<Activity_QeustElemData> ElemList
			{
				get { return _ElemList; }
			}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="CS_Activity_FinishQuest")]
	[global::System.Serializable]
	public partial class CS_Activity_FinishQuest : global::ProtoBuf.IExtensible
	{
    
			/// <summary>
			/// QuestTag and QuestId sit at tags 1 and 2 and are both required. The layout matches
			/// neither SC quest response, so these bytes are not interchangeable with them.
			/// </summary>
			private string _QuestTag;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="QuestTag", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string QuestTag
			{
				get { return _QuestTag; }
				set { _QuestTag = value; }
			}

			private int _QuestId;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="QuestId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int QuestId
			{
				get { return _QuestId; }
				set { _QuestId = value; }
			}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="CS_Activity_GetPrizedAchievList")]
	[global::System.Serializable]
	public partial class CS_Activity_GetPrizedAchievList : global::ProtoBuf.IExtensible
	{
  
		/// <summary>
		/// Like the other empty requests, this message serializes to zero bytes.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="SC_Activity_GetPrizedAchievList")]
	[global::System.Serializable]
	public partial class SC_Activity_GetPrizedAchievList : global::ProtoBuf.IExtensible
	{
    
			/// <summary>
			/// No IsPacked is set, so each int in this list is written with its own tag and varint.
			/// For example, three ids cost three tag bytes plus their varints, instead of one
			/// length-prefixed block.
			/// </summary>
			private readonly System.Collections.Generic.List<int> _AcheivIdList = new System.Collections.Generic.List<int>();
			[global::ProtoBuf.ProtoMember(1, Name="AcheivIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public List<int> AcheivIdList
			{
				get { return _AcheivIdList; }
			}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="CS_Activity_PrizeAchiev")]
	[global::System.Serializable]
	public partial class CS_Activity_PrizeAchiev : global::ProtoBuf.IExtensible
	{
    
			/// <summary>
			/// The request carries the id at tag 1.
			/// </summary>
			private int _AcheivId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="AcheivId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int AcheivId
			{
				get { return _AcheivId; }
				set { _AcheivId = value; }
			}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="SC_Activity_PrizeAchiev")]
	[global::System.Serializable]
	public partial class SC_Activity_PrizeAchiev : global::ProtoBuf.IExtensible
	{
    
			private int _ErrCode;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int ErrCode
			{
				get { return _ErrCode; }
				set { _ErrCode = value; }
			}

			/// <summary>
			/// The response puts ErrCode at tag 1 and moves AcheivId to tag 2. Bytes of the request
			/// therefore decode here with the id landing in ErrCode, not in AcheivId.
			/// </summary>
			private int _AcheivId;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="AcheivId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int AcheivId
			{
				get { return _AcheivId; }
				set { _AcheivId = value; }
			}

			/// <summary>
			/// This is a repeated TC message at tag 3, filled through the getter like the other
			/// lists. It stays empty when the sender includes no elements.
			/// </summary>
			private readonly System.Collections.Generic.List<TC> _TCList = new System.Collections.Generic.List<TC>();
			[global::ProtoBuf.ProtoMember(3, Name="TCList", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<TC> TCList
			{
				get { return _TCList; }
			}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="CS_Activity_GetFeeChaIdList")]
	[global::System.Serializable]
	public partial class CS_Activity_GetFeeChaIdList : global::ProtoBuf.IExtensible
	{
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="SC_Activity_GetFeeChaIdList")]
	[global::System.Serializable]
	public partial class SC_Activity_GetFeeChaIdList : global::ProtoBuf.IExtensible
	{
    
			/// <summary>
			/// Each id is written as a separate, unpacked varint field, as in AcheivIdList.
			/// Negative ids would take ten bytes each.
			/// </summary>
			private readonly System.Collections.Generic.List<int> _ChaIdList = new System.Collections.Generic.List<int>();
			[global::ProtoBuf.ProtoMember(1, Name="ChaIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public List<int> ChaIdList
			{
				get { return _ChaIdList; }
			}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="CS_Activity_FinishClientActivity")]
	[global::System.Serializable]
	public partial class CS_Activity_FinishClientActivity : global::ProtoBuf.IExtensible
	{
    
			/// <summary>
			/// This request has the same single-field layout as CS_Activity_PrizeAchiev: AcheivId
			/// at tag 1 with TwosComplement.
			/// </summary>
			private int _AcheivId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="AcheivId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int AcheivId
			{
				get { return _AcheivId; }
				set { _AcheivId = value; }
			}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="SC_Activity_FinishClientActivity")]
	[global::System.Serializable]
	public partial class SC_Activity_FinishClientActivity : global::ProtoBuf.IExtensible
	{
    
			private int _ErrCode;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int ErrCode
			{
				get { return _ErrCode; }
				set { _ErrCode = value; }
			}

			/// <summary>
			/// This has the same two-field layout as SC_Activity_PrizeAchiev's first two tags, but
			/// without the TC list at tag 3.
			/// </summary>
			private int _AcheivId;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="AcheivId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int AcheivId
			{
				get { return _AcheivId; }
				set { _AcheivId = value; }
			}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="SC_Activity_UpdQuests")]
	[global::System.Serializable]
	public partial class SC_Activity_UpdQuests : global::ProtoBuf.IExtensible
	{
    
			/// <summary>
			/// QuestTag at tag 1 and ElemList at tag 2 match SC_Activity_GetQuests exactly, so the
			/// same bytes decode as either class.
			/// </summary>
			private string _QuestTag;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="QuestTag", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string QuestTag
			{
				get { return _QuestTag; }
				set { _QuestTag = value; }
			}

			private readonly System.Collections.Generic.List<Activity_QeustElemData> _ElemList = new System.Collections.Generic.List<Activity_QeustElemData>();
			[global::ProtoBuf.ProtoMember(2, Name="ElemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<Activity_QeustElemData> ElemList
			{
				get { return _ElemList; }
			}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="SC_Activity_UpdNianShouQuests")]
	[global::System.Serializable]
	public partial class SC_Activity_UpdNianShouQuests : global::ProtoBuf.IExtensible
	{
    
			/// <summary>
			/// Here ElemList sits at tag 1 and there is no QuestTag. The layout therefore differs
			/// from SC_Activity_UpdQuests even though the element type is shared.
			/// </summary>
			private readonly System.Collections.Generic.List<Activity_QeustElemData> _ElemList = new System.Collections.Generic.List<Activity_QeustElemData>();
			[global::ProtoBuf.ProtoMember(1, Name="ElemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<Activity_QeustElemData> ElemList
			{
				get { return _ElemList; }
			}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="CS_Activity_WheelOfFortune")]
	[global::System.Serializable]
	public partial class CS_Activity_WheelOfFortune : global::ProtoBuf.IExtensible
	{
  
		/// <summary>
		/// This request carries no fields and encodes to zero bytes.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="SC_Activity_WheelOfFortune")]
	[global::System.Serializable]
	public partial class SC_Activity_WheelOfFortune : global::ProtoBuf.IExtensible
	{
    
			private int _ErrCode;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int ErrCode
			{
				get { return _ErrCode; }
				set { _ErrCode = value; }
			}

			/// <summary>
			/// A required nested TC message is written on every serialize, alongside ErrCode at tag
			/// 1.
			/// </summary>
			private TC _Award;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="Award", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public TC Award
			{
				get { return _Award; }
				set { _Award = value; }
			}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="CS_Activity_GetHistoryOfWheelOfFortune")]
	[global::System.Serializable]
	public partial class CS_Activity_GetHistoryOfWheelOfFortune : global::ProtoBuf.IExtensible
	{
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="SC_Activity_GetHistoryOfWheelOfFortune")]
	[global::System.Serializable]
	public partial class SC_Activity_GetHistoryOfWheelOfFortune : global::ProtoBuf.IExtensible
	{
    
			/// <summary>
			/// Records are appended in wire order through the getter. The list is empty, not null,
			/// when none arrive.
			/// </summary>
			private readonly System.Collections.Generic.List<Global_Rec_WheelOfFortune> _RecList = new System.Collections.Generic.List<Global_Rec_WheelOfFortune>();
			[global::ProtoBuf.ProtoMember(1, Name="RecList", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<Global_Rec_WheelOfFortune> RecList
			{
				get { return _RecList; }
			}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="CS_Activity_TanSuo")]
	[global::System.Serializable]
	public partial class CS_Activity_TanSuo : global::ProtoBuf.IExtensible
	{
    
			/// <summary>
			/// The request sends the id at tag 1, and the response echoes it at tag 2 after
			/// ErrCode.
			/// </summary>
			private int _TanSuoId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="TanSuoId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int TanSuoId
			{
				get { return _TanSuoId; }
				set { _TanSuoId = value; }
			}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="SC_Activity_TanSuo")]
	[global::System.Serializable]
	public partial class SC_Activity_TanSuo : global::ProtoBuf.IExtensible
	{
    
			private int _ErrCode;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int ErrCode
			{
				get { return _ErrCode; }
				set { _ErrCode = value; }
			}

			/// <summary>
			/// TanSuoId appears at tag 2 in this response but at tag 1 in the request, so the two
			/// classes cannot be read as each other.
			/// </summary>
			private int _TanSuoId;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="TanSuoId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int TanSuoId
			{
				get { return _TanSuoId; }
				set { _TanSuoId = value; }
			}

			/// <summary>
			/// This repeated TC message at tag 3 has the same shape as SC_Activity_PrizeAchiev's
			/// list.
			/// </summary>
			private readonly System.Collections.Generic.List<TC> _TCList = new System.Collections.Generic.List<TC>();
			[global::ProtoBuf.ProtoMember(3, Name="TCList", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<TC> TCList
			{
				get { return _TCList; }
			}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="Activity_TanSuoData")]
	[global::System.Serializable]
	public partial class Activity_TanSuoData : global::ProtoBuf.IExtensible
	{
    
			/// <summary>
			/// Id and BuyCnt are both required varints. Each list element therefore always states
			/// both values.
			/// </summary>
			private int _Id;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int Id
			{
				get { return _Id; }
				set { _Id = value; }
			}

			/// <summary>
			/// A count sent as TwosComplement takes one byte for values 0 to 127 and two bytes for
			/// values up to 16383.
			/// </summary>
			private int _BuyCnt;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="BuyCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int BuyCnt
			{
				get { return _BuyCnt; }
				set { _BuyCnt = value; }
			}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="CS_Activity_GetTanSuoDataList")]
	[global::System.Serializable]
	public partial class CS_Activity_GetTanSuoDataList : global::ProtoBuf.IExtensible
	{
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name="SC_Activity_GetTanSuoDataList")]
	[global::System.Serializable]
	public partial class SC_Activity_GetTanSuoDataList : global::ProtoBuf.IExtensible
	{
    
			/// <summary>
			/// Each Activity_TanSuoData element is written as its own length-prefixed field 1
			/// entry. An empty response therefore encodes to zero bytes.
			/// </summary>
			private readonly System.Collections.Generic.List<Activity_TanSuoData> _TanSuoDataList = new System.Collections.Generic.List<Activity_TanSuoData>();
			[global::ProtoBuf.ProtoMember(1, Name="TanSuoDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<Activity_TanSuoData> TanSuoDataList
			{
				get { return _TanSuoDataList; }
			}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
