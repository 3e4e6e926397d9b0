/*
 * Holds one wheel-of-fortune config row: id, name, a drop id, a coin cost, a list of award items
 * and a table of per-item broadcast thresholds. There is no JObject constructor, so a row is made
 * with the empty constructor and then filled by Deserialize. CanBroadCast uses the threshold table
 * to decide, for an item and the amount won, whether it qualifies for broadcast.
 */
using System.Collections.Generic;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich
{
    public class WheelOfFortuneInfo : InfoBase
    {
        public WheelOfFortuneInfo()
        { }

        public int Id
        {
            get
            {
                return this.mId;
            }
        }

        public string Name
        {
            get
            {
                return this.mName;
            }
        }

        public int DropId
        {
            get
            {
                return this.mDropId;
            }
        }

        public int CostCoin
        {
            get
            {
                return this.mCostCoin;
            }
        }

        private List<TidCnt> mAwards = new List<TidCnt>();
        public List<TidCnt> Awards
        {
            get
            {
                return mAwards;
            }
        }

        private Dictionary<int, int> mBroadCastDict=new Dictionary<int, int>();
        public Dictionary<int, int> BroadCastDict
        {
            get
            {
                return this.mBroadCastDict;
            }
        }

        /// <summary>
        /// Returns true only when the item's Tid has a threshold and the amount reaches it. With
        /// {1001: 5}, a TidCnt of 1001 x 5 or x 6 qualifies, 1001 x 4 does not, and a Tid missing
        /// from the table never does.
        /// </summary>
        public bool CanBroadCast(TidCnt tc)
        {
            if(!this.mBroadCastDict.ContainsKey(tc.Tid))
            {
                return false;
            }

            return this.mBroadCastDict[tc.Tid] <= tc.Cnt;
        }

        private int mId;
        private string mName = string.Empty;
        private int mDropId;
        private int mCostCoin;

        public override int GetId()
        {
            return this.mId;
        }

        public override void Deserialize(JObject rawData)
        {
            this.mId = rawData.GetValue<int>("Id");
            this.mName = rawData.GetValue<string>("Name");
            this.mDropId = rawData.GetValue<int>("DropId");
            this.mCostCoin = rawData.GetValue<int>("CostCoin");

            JArray jarr_BroadCastDict = rawData.GetValue<JArray>("BroadCastDict");
            foreach(JObject jobj in jarr_BroadCastDict)
            {
                // Tid is stored as a string in the JSON and converted to int, while MinCnt is read
                // directly as an int.
                int tid = jobj.GetValue<string>("Tid").ParseToInt32();
                int minCnt = jobj.GetValue<int>("MinCnt");
                // Dictionary.Add throws on a repeated key, so each Tid may appear only once in
                // BroadCastDict.
                this.mBroadCastDict.Add(tid, minCnt);
            }

            JArray jarr = rawData["Awards"].Value<JArray>();
            // Awards is emptied first, so the list ends up holding exactly the entries of this
            // JSON array.
            this.Awards.Clear();
            foreach (JToken jtoken in jarr)
            {
                TidCnt tidcnt = new TidCnt();
                tidcnt.Deserialize(jtoken.Value<JObject>());
                this.Awards.Add(tidcnt);
            }
        }
    }
}
