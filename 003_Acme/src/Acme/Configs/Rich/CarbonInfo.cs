/*
 * Holds one record of the Rich configuration, filled by Deserialize either through the JObject
 * constructor or through a later call. Deserialize reads every key by direct indexing and clears
 * and refills most lists. It turns the SeatRobotDict and SeatGroupDict arrays into seat maps
 * numbered from 1, which GetRobotBySeatId, GetGroupIdBySeatId and GetSelfGroupId then read.
 * EnableChaList is computed lazily on first read from the configured enable and disable lists,
 * falling back to the character configuration in CharacterCfgCollection. That collection must
 * therefore be loaded before the first read whenever no enable list is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Acme.Server;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Acme.Configs.Rich.Mgr;
namespace Acme.Configs.Rich
{
    public class CarbonInfo : InfoBase
    {
        private int mDropId;
        private int mDropId2;

        public int StoryId;
        private bool mSupportKongTou;
        private int mEndStoryBoardId;
        public WinCondi CarbonWinCondi;
        public int BornHp;
        public int OrgCash;
//每一个配置项的类
		public CarbonInfo()
		{
		}
		
		/// <summary>
		/// The object is fully populated as soon as this constructor returns.
		/// </summary>
		public CarbonInfo(JObject rawData)
		{
			Deserialize(rawData);
		}
		
		public int CarbonId { get; set; }
		public int CarbonSession { get; set; }
		public string  Name { get; set; }
		public int MapId { get; set; }
		public int SeatNum { get; set; }//正常玩家最大人数
		public int MaxTurn { get; set; }
		
		//解锁碳本列表
		private List<int> mUnlockCarbonIdList = new List<int>();
		public List<int> UnlockCarbonIdList
		{
			get { return mUnlockCarbonIdList;}
		}

		//第一次奖励列表
		private List<TidCnt> mFirstAward = new List<TidCnt>();
		public List<TidCnt> FirstAward
		{
			get{ return mFirstAward;}
		}

		public int DropId { get { return mDropId; } }
		public int DropId2 { get { return mDropId2; } }
		
		//座位ID、机器人Id对应关系
		private Dictionary<int,int> mSeatRobotDict = new Dictionary<int, int>();
		public Dictionary<int,int> SeatRobotDict
		{
			get { return mSeatRobotDict; }
		}
		
		//座位ID，分组表
		private Dictionary<int,int> mSeatGroupDict = new Dictionary<int, int>();
		public Dictionary<int,int> SeatGroupDict
		{
			get { return mSeatGroupDict;}
		}

        public string WinCondiDesc = string.Empty;
        //领地归属初始化 List<区域Id>
        private List<string> mOrgOwnAreas = new List<string>();
        public List<string> OrgOwnAreas
        {
            get { return mOrgOwnAreas; }
        }

        /// <summary>
        /// This is the cache behind EnableChaList. Deserialize never clears it, so a list computed
        /// before a later re-read keeps the old result.
        /// </summary>
        private List<int> tmp_EnableChaList = new List<int>();

		//可见（开放）人物列表
		private List<int> mEnableChaList = new List<int>();
		public List<int> EnableChaList
		{
			get
			{
                // The cache is rebuilt only while empty, so if both sources yield no ids the work
                // repeats on every read. For example, with an empty enable list, disable list [3]
                // and characters 1, 2 and 3 configured, the result holds 1 and 2.
                if (tmp_EnableChaList.Count == 0)
                {
                    if (mEnableChaList.Count > 0)
                    {
                        tmp_EnableChaList.AddRange(mEnableChaList);
                    }
                    else
                    {
                        // This branch runs only when no explicit enable list is configured, and
                        // the disable list is applied only here, never to an explicit enable list.
                        foreach (var item in Singleton<CharacterCfgCollection>.Instance.GetCfgMap().Values)
                        {
                            if (!mDisableChaList.Contains(item.ChaId))
                            {
                                tmp_EnableChaList.Add(item.ChaId);
                            }
                        }
                    }
                }
                return tmp_EnableChaList;
            }
		}
		
		//黑名单人物列表
		private List<int> mDisableChaList = new List<int>();
		
		//初始化卡组列表
		private List<int> mOrgFCardList = new List<int>();
		public List<int> OrgFCardList
		{
			get {return mOrgFCardList;}
		}
		
		//初始化卡组列表
		private List<int> mOrgTCardList = new List<int>();
		public List<int> OrgTCardList
		{
			get {return mOrgTCardList;}
		}

		private List<QuestFuncDescription> mStaCondis = new List<QuestFuncDescription>();
		public List<QuestFuncDescription> StaCondis				//星级条件列表
		{
			get {return mStaCondis;}
		}

		public Dictionary<int, CityOwner> CityOwnerDic = new Dictionary<int, CityOwner>();
        
        /// <summary>
         /// 得到机器人的编号
        /// </summary>
        /// <param name="seatId"></param>
        /// <returns></returns>
		public int GetRobotBySeatId(int seatId)
		{
			// A seat with no entry returns 0, the same value a configured seat gets when its array
			// element is 0, so callers cannot tell the two apart.
			if(mSeatRobotDict.ContainsKey(seatId))
			{
				return mSeatRobotDict[seatId];
			}
			return 0;
		}
        
        /// <summary>
         /// 根据座位号得到分组信息
        /// </summary>
        /// <param name="seatId"></param>
        /// <returns></returns>
		public int GetGroupIdBySeatId(int seatId)
		{
			if(mSeatGroupDict.ContainsKey(seatId))
			{
				return mSeatGroupDict[seatId];
			}
			// An unmapped seat falls back to its own number and so forms a group by itself. With
			// SeatGroupDict [1,1,2], seats 1 and 2 give 1, seat 3 gives 2 and seat 4 gives 4.
			return seatId;
		}
		
		public int GetSelfGroupId()
		{
            // Returns the group of the first seat whose robot id is 0, in dictionary enumeration
            // order, or 1 when there is none. That seat must also have a SeatGroupDict entry, or
            // the indexer throws KeyNotFoundException.
            int groupId = 1;
            foreach (var item in mSeatRobotDict)
            {
                if (item.Value == 0)
                {
                    groupId = mSeatGroupDict[item.Key];
                    break;
                }
            }
            return groupId;
		}

		public string ChapterName				//章节名
		{
			get; set;
		}
		public int CityId
		{
			get; set;
		}
		public int CarbonStoryId				//炭本故事id
        {
            get; set;
        }
        public int EndCarbonStoryId
        {
            get; set;
        }
		public ECarbonDifficulty Difficulty
		{
			get; set;
		}
		public string BGM
		{
			get; set;
		}
		public string PassTips
		{
			get; set;
		}
        public bool SupportKongTou
        {
            get
            {
                return mSupportKongTou;
            }
        }
        public int EndStoryBoardId
        {
            get
            {
                return mEndStoryBoardId;
            }
        }

        public override int GetId()
        {
            return this.CarbonId;
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="rawData"></param>
        public override void Deserialize(JObject rawData)
        {
            // Every key below is read without a presence check, so the whole set is required. A
            // missing key stops the read partway, and the earlier fields stay assigned.
            this.CarbonId = rawData["CarbonId"].Value<int>();
            this.CarbonSession = rawData["CarbonSession"].Value<int>();
            this.Name = rawData["Name"].Value<string>();
            this.MapId = rawData["MapId"].Value<int>();
            this.SeatNum = rawData["SeatNum"].Value<int>();
            this.MaxTurn = rawData["MaxTurn"].Value<int>();
            JArray unlockChaJA = rawData["UnlockChaList"].Value<JArray>();
            JArray unlockCarbonIdJA = rawData["UnlockCarbonIdList"].Value<JArray>();
            mUnlockCarbonIdList.Clear();
            mUnlockCarbonIdList.AddRange(unlockCarbonIdJA.Select(x => x.Value<int>()));

            JArray chaidJA = null;
            chaidJA = rawData["EnableChaList"].Value<JArray>();
            mEnableChaList.Clear();
            mEnableChaList.AddRange(chaidJA.Select(x => x.Value<int>()));

            chaidJA = rawData["DisableChaList"].Value<JArray>();
            mDisableChaList.Clear();
            mDisableChaList.AddRange(chaidJA.Select(x => x.Value<int>()));

            JArray firstAwardJA = rawData["FirstAward"].Value<JArray>();
            // Each FirstAward element is cast to JObject and handed to TidCnt.Deserialize, so an
            // element that is not an object throws InvalidCastException.
            FirstAward.Clear();
            foreach (JToken item in firstAwardJA)
            {
                TidCnt newTC = new TidCnt();
                newTC.Deserialize((JObject)item);
                FirstAward.Add(newTC);
            }
            this.mDropId = rawData["DropId"].Value<int>();
            this.mDropId2 = rawData["DropId2"].Value<int>();

            this.StoryId = rawData["StoryId"].Value<int>();
            this.CarbonWinCondi = new WinCondi(rawData["WinCondi"].Value<JObject>());
            this.WinCondiDesc = rawData["WinCondiDesc"].Value<string>();
            this.OrgOwnAreas.Clear();
            this.OrgOwnAreas.AddRange(rawData.Value<JArray>("OrgOwnAreas").Select(x => x.Value<String>()));

            this.BornHp = rawData.Value<int>("BornHp");
            this.OrgCash = rawData.Value<int>("OrgCash");

            this.OrgFCardList.Clear();
            this.OrgFCardList.AddRange(rawData.Value<JArray>("OrgFCardList").Select(x => x.Value<int>()));

            this.OrgTCardList.Clear();
            this.OrgTCardList.AddRange(rawData.Value<JArray>("OrgTCardList").Select(x => x.Value<int>()));
            // Unlike the lists above, StaCondis is not cleared first, so a second Deserialize on
            // the same instance appends another copy of the conditions.
            foreach (JObject item in rawData.Value<JArray>("StaCondis"))
            {
                this.StaCondis.Add(new QuestFuncDescription(item));
            }

            this.ChapterName = rawData["ChapterName"].Value<string>();
            this.CityId = rawData["CityId"].Value<int>();
            this.CarbonStoryId = rawData["CarbonStoryId"].Value<int>();
            this.EndCarbonStoryId = rawData["EndCarbonStoryId"].Value<int>();
            this.CityOwnerDic.Clear();
            // Owners are keyed by their CityId, so two entries with the same CityId make
            // Dictionary.Add throw ArgumentException.
            foreach (JObject item in rawData.Value<JArray>("CityOwnerList"))
            {
                var cityOwner = new CityOwner(item);
                this.CityOwnerDic.Add(cityOwner.CityId, cityOwner);
            }

            this.Difficulty = (ECarbonDifficulty)rawData["Difficulty"].Value<int>();
            this.BGM = rawData["BGM"].Value<string>();
            this.PassTips = rawData["PassTips"].Value<string>();
            {
                // Array index i becomes seat i + 1, so [0, 1001, 1002] maps seat 1 to 0, seat 2 to
                // 1001 and seat 3 to 1002. The map is not cleared and Add throws on an existing
                // key, so a second Deserialize on the same instance throws ArgumentException here.
                JArray jArray = rawData.GetValue<JArray>("SeatRobotDict");
                for (int i = 0; i < jArray.Count; i++)
                {
                    int robotId = jArray[i].Value<int>();
                    mSeatRobotDict.Add(i + 1, robotId);
                }
            }
            {
                // Uses the same numbering as the seat-robot map, with index i as seat i + 1, which
                // is the seat numbering GetGroupIdBySeatId and GetSelfGroupId look up.
                JArray jArray = rawData.GetValue<JArray>("SeatGroupDict");
                for (int i = 0; i < jArray.Count; i++)
                {
                    int groupId = jArray[i].Value<int>();
                    mSeatGroupDict.Add(i + 1, groupId);
                }
            }
            mSupportKongTou = rawData["SupportKongTou"].Value<bool>();
            mEndStoryBoardId = rawData["EndStoryBoardId"].Value<int>();
        }
    }
}
