/*
 * Holds one award setting keyed by Id: a name, a list of award cycles, and the title and content
 * of a mail, all read from JSON. CycleAwards is a list of lists in which each inner JSON array
 * becomes one cycle of TidCnt awards, kept in array order.
 */
namespace Acme.Configs.Rich
{
    using Newtonsoft.Json.Linq;
    using System.Collections.Generic;

    public class GMatchTopNAwardsInfo : InfoBase
    {
        protected List<List<TidCnt>> mCycleAwards = new List<List<TidCnt>>();
        private string mMail_Content = string.Empty;
        private string mMail_Title = string.Empty;

        public GMatchTopNAwardsInfo()
        {
        }

        public GMatchTopNAwardsInfo(JObject rawData)
        {
            this.Deserialize(rawData);
        }

        public override void Deserialize(JObject rawData)
        {
            this.Id = rawData["Id"].Value<int>();
            this.Name = rawData["Name"].Value<string>();
            this.CycleAwards.Clear();
            JArray rawCycleAwards = rawData["CycleAwards"].Value<JArray>();
            // Each element of CycleAwards must itself be an array, and each element of that array
            // must be an object; otherwise the foreach casts throw InvalidCastException. An empty
            // inner array still adds an empty cycle, so cycle positions match the JSON:
            // [[a],[],[b]] gives three cycles with an empty middle one.
            foreach (JArray rawCycle in rawCycleAwards)
            {
                List<TidCnt> cycle = new List<TidCnt>();
                foreach (JObject rawAward in rawCycle)
                {
                    cycle.Add(new TidCnt(rawAward));
                }
                this.CycleAwards.Add(cycle);
            }
            this.mMail_Title = rawData["Mail_Title"].Value<string>();
            this.mMail_Content = rawData["Mail_Content"].Value<string>();
        }

        public override int GetId()
        {
            return this.Id;
        }

        public List<List<TidCnt>> CycleAwards
        {
            get
            {
                return this.mCycleAwards;
            }
        }

        public int Id { get; set; }

        public string Mail_Content
        {
            get
            {
                return this.mMail_Content;
            }
        }

        public string Mail_Title
        {
            get
            {
                return this.mMail_Title;
            }
        }

        public string Name { get; set; }
    }
}
