/*
 * Holds one record of the Rich configuration, which Deserialize reads from JSON in two stages.
 * First it reads a block of required keys by direct indexing, then a run of optional keys through
 * TryGetValue, where an absent key leaves the field at its initializer or type default. The nested
 * DynamicOccRate holds an optional rate block and reads and writes Inc and To only when UseFlag is
 * positive. DescFormatKey turns each element of the optional DescFormatKey array into a key and
 * base-value pair. Several collections and flags have only getters, so Deserialize is the only
 * code here that fills them.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Acme.Server;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
namespace Acme.Configs.Rich
{
	public class CabalaInfo:InfoBase
	{
//每一个配置项的类
	public class DynamicOccRate : IJsonValueSerializable
	{
		public DynamicOccRate()
		{
		}
		
		private int mUseFlag;
		private int mFrom;
		private int mInc;
		private int mTo;
		
		public int UseFlag {
			get{return mUseFlag; }
		}
		
		public int Inc {
			get{ return mInc;}
		}
		
		public int To {
			get{ return mTo;}
		}
		
		public void Deserialize(JObject rawData)
		{
			mUseFlag = rawData.GetValue<int>("UseFlag", 0);
			// Inc and To are read only when UseFlag is above zero. With UseFlag at 0 or below they
			// keep what they held before, which is 0 on a fresh instance, even if the JSON carries
			// them.
			if(mUseFlag>0)
			{
				mInc = rawData.GetValue<int>("Inc", 0);
				mTo = rawData.GetValue<int>("To", 0);
				
			}
			
		}
		
		public JObject Serialize()
		{
			JObject result = new JObject();
			result["UseFlag"] = mUseFlag;
			// Mirrors Deserialize, so a round trip keeps the same shape: {UseFlag:1, Inc:5, To:50}
			// is written back with all three keys, while {UseFlag:0, Inc:5} comes back as just
			// {UseFlag:0}.
			if(mUseFlag>0)
			{
				result["Inc"] = mInc;
				result["To"] = mTo;
			}
			return result;
		}
	}

        private JObject mRefObj;
        private bool mIsClientShow;
        private List<CabalaOccasion> mOccasionList = new List<CabalaOccasion>();
        /// <summary>
        /// Starts at 100, but Deserialize always overwrites it from the required TriggerWeight key.
        /// </summary>
        private int mTriggerWeight = 100;
        /// <summary>
        /// Stays true unless the record carries an explicit CanOverlay key.
        /// </summary>
        private bool mCanOverlay = true;//是否可重复吃
        public List<DescFormatKey> DescFormatKeyList = new List<DescFormatKey>();

        public class DescFormatKey
        {
            /// <summary>
            /// Both keys are required because the constructor indexes them directly, and BaseValue
            /// is read as a float.
            /// </summary>
            public DescFormatKey(JToken jToken)
            {
                CharLvKey = jToken["CharLvKey"].Value<string>();
                BaseValue = jToken["BaseValue"].Value<float>();
            }

            public string CharLvKey { get; set; }
            public float BaseValue { get; set; }
        }

        private DynamicOccRate mDOccRate = new DynamicOccRate();
//每一个配置项的类的属性
      	public int Id { get; set; }
        public CabalaType CabalaType { get; set; }
            public string Name { get; set; }
            public List<CabalaOccasion> OccasionList
            {
              get {return mOccasionList;}
            }
            public int TriggerWeight
            {
              get {return mTriggerWeight;}
            }
            public CabalaScope CabalaScope { get; set; }
            public int MaxTriggerCntInAction { get; set; }
            public int KeepActionCnt { get; set; }
            public string Desc { get; set; }
			public string Desc2 { get; set; }
			public JObject RefObj
			{
				get{return mRefObj;}
			}
			public string CName { get; set; }
			public int CareFactor {get;set;}//诱惑因子
            /// <summary>
            /// 策划读取内部逻辑使用字段
            /// </summary>
            public string Icon { get; set; }
            public int OccPercent {get; set;}//技能触发概率千分比

            public bool CanOverlay
            {
            get { return mCanOverlay; }
            set { mCanOverlay = value; }
            } 
            public string OccasionDesc { get; set; }
            public string SkillSound { get; set; }
            //有些地方只有这次技能要改负面技能，写成其它原因就失真了,这里加了个另外音效型字段
            public string SkillSound2 { get; set; }
            //如果存在格式化此字段则动态技能修改两处描述，使用格式参考SkillDynamicCalcSys
            public string DescFormat { get; set; }

			//格式化2加了动态数值头像
			public string LuckyDescFormat { get; set; }

			public DynamicOccRate DOccRate
			{
				get {return mDOccRate;}
			}
	        public int SkillMaxLevel { get; set; }

            //客户端是否显示这个技能
            public bool IsClientShow
            {
                get
                {
                    return mIsClientShow;
                }
            }
      //每一个配置项类的方法集合
      public override int GetId()
		  {
          return this.Id;
      }
    /// <summary>
    /// 反序列化
    /// </summary>
    public override void Deserialize(JObject rawData)
    { 
            this.Id = rawData["Id"].Value<int>();
            this.CabalaType = (CabalaType)rawData["CabalaType"].Value<int>();
            this.CName = rawData["CName"].Value<string>();
            this.Name = rawData["Name"].Value<string>();
            // Occasion ids are appended to the existing list without clearing it, so deserializing
            // the same instance twice repeats them. Each integer is cast to CabalaOccasion without
            // a range check.
            JArray occasionListJA = rawData["OccasionList"].Value<JArray>();
            foreach (JToken item in occasionListJA)
            {
                this.OccasionList.Add((CabalaOccasion)item.Value<int>());
            }
            this.mTriggerWeight = rawData["TriggerWeight"].Value<int>();
            this.CabalaScope = (CabalaScope)rawData["CabalaScope"].Value<int>();
            this.MaxTriggerCntInAction = rawData["MaxTriggerCntInAction"].Value<int>();
            this.KeepActionCnt = rawData["KeepActionCnt"].Value<int>();
			this.mRefObj = rawData.GetValue<JObject>("RefObj",null);
			this.Desc = rawData["Desc"].Value<string>();
			this.Desc2 = rawData["Desc2"].Value<string>();
			// tempJT is reused by every optional lookup below. Each TryGetValue overwrites it, so
			// its value matters only inside the branch that just succeeded.
			JToken tempJT;
            // 各技能的补充配置
			if (rawData.TryGetValue("CareFactor", out tempJT))
            {
				this.CareFactor = tempJT.Value<int>();
            }
            if (rawData.TryGetValue("Icon", out tempJT))
            {
                this.Icon = tempJT.Value<string>();
            }
			// An absent OccPercent falls back to 100, and a present one is taken as is, so 250
			// stays 250.
			if (rawData.TryGetValue("OccPercent", out tempJT))
            {
				this.OccPercent = tempJT.Value<int>();
            }
            else
            {
                this.OccPercent = 100;    //默认是千分之百
            }
            if (rawData.TryGetValue("CanOverlay", out tempJT))
            {
                this.CanOverlay = tempJT.Value<bool>();
            }
           
            if (rawData.TryGetValue("OccasionDesc", out tempJT))
            {
                this.OccasionDesc = tempJT.Value<string>();
            }
            
            // When this key is missing, the rate block keeps its fresh-instance state, with
            // UseFlag, Inc and To all 0.
            if (rawData.TryGetValue("DynamicOccRate", out tempJT))
            {
            	this.DOccRate.Deserialize(tempJT as JObject);
            }
            if (rawData.TryGetValue("SkillSound", out tempJT))
            {
                this.SkillSound = tempJT.Value<string>();
            }
            if (rawData.TryGetValue("SkillSound2", out tempJT))
            {
                this.SkillSound2 = tempJT.Value<string>();
            }
            if (rawData.TryGetValue("DescFormat", out tempJT))
            {
                this.DescFormat = tempJT.Value<string>();
            }
        

            // DescFormatKeyList is appended to, not cleared, and stays empty when the key is
            // absent.
            if (rawData.TryGetValue("DescFormatKey", out tempJT))
            {
                JArray jArray = rawData["DescFormatKey"].Value<JArray>();
                foreach (JToken jToken in jArray)
                {
                    DescFormatKeyList.Add(new DescFormatKey(jToken));
                }
            }

			if (rawData.TryGetValue("LuckyDescFormat", out tempJT))
			{
				this.LuckyDescFormat = tempJT.Value<string>();
			}
            
            if (rawData.TryGetValue("SkillMaxLevel", out tempJT))
            {
                this.SkillMaxLevel = tempJT.Value<int>();
            }

            // IsClientShow has no setter, so this is the only place it changes, and without the
            // key it stays false.
            if (rawData.TryGetValue("IsClientShow", out tempJT))
            {
                this.mIsClientShow = tempJT.Value<bool>();
            }

            
	  }}
}
