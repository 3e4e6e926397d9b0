/*
 * One row of the player level table: the level, its experience range, per-level caps, and four
 * lists read from JSON arrays. Deserialize reads the scalar fields and then fills each list from
 * its array. GainItemList and UnlockCarbonList are cleared first, whereas ValideRoundList and
 * ClientItemList are only appended to.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich
{
    public class PlayerLvInfo : InfoBase
    {
        protected List<int> mValideRoundList = new List<int>();

        protected List<TidCnt> mGainItemList = new List<TidCnt>();

        protected List<int> mUnlockCarbonList = new List<int>();

        protected List<TidCnt> mClientItemList = new List<TidCnt>();

        public PlayerLvInfo()
        { }

        public PlayerLvInfo(JObject rawData)
        {
            Deserialize(rawData);
        }

        public int Level { get; set; }

        public int MinExp { get; set; }

        public int MaxExp { get; set; }

        public int MaxPhy { get; set; }

        public int MaxFriendCnt { get; set; }

        public int MaxArenaPhy { get; set; }

        public List<int> ValideRoundList 
        {
            get { return mValideRoundList; }
        }

        public List<TidCnt> GainItemList
        {
            get { return mGainItemList; }
        }

        public List<int> UnlockCarbonList
        {
            get { return mUnlockCarbonList; }
        }

        public List<TidCnt> ClientItemList
        {
            get { return mClientItemList; }
        }

        /// <summary>
        /// The level number serves as the row id.
        /// </summary>
        public override int GetId()
        {
            return Level;
        }

        public override void Deserialize(JObject rawData)
        {
            this.Level = rawData["Level"].Value<int>();
            // MaxExp is exclusive in PlayerLvCfgCollection's lookup. For example, with MinExp 0
            // and MaxExp 100, an exp of 100 falls to the next row.
            this.MinExp = rawData["MinExp"].Value<int>();
            this.MaxExp = rawData["MaxExp"].Value<int>();
            this.MaxPhy = rawData["MaxPhy"].Value<int>();
            this.MaxFriendCnt = rawData["MaxFriendCnt"].Value<int>();
            this.MaxArenaPhy = rawData["MaxArenaPhy"].Value<int>();

            // The token must be an array, and each element is converted to int.
            JArray apRawData = rawData["ValideRoundList"].Value<JArray>();
            foreach (JToken item in apRawData)
            {
                ValideRoundList.Add(item.Value<int>());
            }

            GainItemList.Clear();
            apRawData = rawData["GainItemList"].Value<JArray>();
            // Each element must be a JObject, because the foreach casts it; each one becomes a
            // TidCnt.
            foreach (JObject item in apRawData)
            {
                GainItemList.Add(new TidCnt(item));
            }

            UnlockCarbonList.Clear();
            apRawData = rawData["UnlockCarbonList"].Value<JArray>();
            foreach (JToken item in apRawData)
            {
                UnlockCarbonList.Add(item.Value<int>());
            }

            // Not cleared first, so calling Deserialize again keeps the earlier entries.
            apRawData = rawData["ClientItemList"].Value<JArray>();
            foreach (JObject item in apRawData)
            {
                mClientItemList.Add(new TidCnt(item));
            }
        }
    }
}
