/*
 * Holds one award list keyed by Id, read from JSON as an array of objects, each of which becomes a
 * TidCnt.
 */
namespace Acme.Configs.Rich
{
    using Newtonsoft.Json.Linq;
    using System.Collections.Generic;

    public class DuanWeiTopNAwardsInfo : InfoBase
    {
        protected List<TidCnt> mAwards = new List<TidCnt>();

        public DuanWeiTopNAwardsInfo()
        {
        }

        public DuanWeiTopNAwardsInfo(JObject rawData)
        {
            this.Deserialize(rawData);
        }

        public override void Deserialize(JObject rawData)
        {
            this.Id = rawData["Id"].Value<int>();
            // Cleared before refilling, so a second Deserialize replaces the awards. An array
            // element that is not an object throws InvalidCastException in the foreach cast.
            this.Awards.Clear();
            JArray rawAwards = rawData["Awards"].Value<JArray>();
            foreach (JObject rawAward in rawAwards)
            {
                this.Awards.Add(new TidCnt(rawAward));
            }
        }

        public override int GetId()
        {
            return this.Id;
        }

        public List<TidCnt> Awards
        {
            get
            {
                return this.mAwards;
            }
        }

        public int Id { get; set; }
    }
}
