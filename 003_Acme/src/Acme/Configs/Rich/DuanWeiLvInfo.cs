/*
 * Describes one level read from JSON: its name, the experience range it covers and two award
 * lists. GetId returns Level, and DuanWeiLvCfgCollection matches an experience value against
 * MinExp and MaxExp to find the level.
 */
namespace Acme.Configs.Rich
{
    using Newtonsoft.Json.Linq;
    using System.Collections.Generic;

    public class DuanWeiLvInfo : InfoBase
    {
        protected List<TidCnt> mFirstAwards = new List<TidCnt>();
        protected List<TidCnt> mSeasonAwards = new List<TidCnt>();

        public DuanWeiLvInfo()
        {
        }

        public DuanWeiLvInfo(JObject rawData)
        {
            this.Deserialize(rawData);
        }

        public override void Deserialize(JObject rawData)
        {
            this.Level = rawData["Level"].Value<int>();
            this.Name = rawData["Name"].Value<string>();
            this.MinExp = rawData["MinExp"].Value<int>();
            this.MaxExp = rawData["MaxExp"].Value<int>();
            // Each award list is cleared before it is refilled, so a repeated Deserialize replaces
            // the awards rather than appending to them. The foreach casts every array element to
            // JObject, so an element that is not an object throws InvalidCastException.
            this.FirstAwards.Clear();
            JArray rawFirstAwards = rawData["FirstAwards"].Value<JArray>();
            foreach (JObject rawAward in rawFirstAwards)
            {
                this.FirstAwards.Add(new TidCnt(rawAward));
            }
            this.SeasonAwards.Clear();
            JArray rawSeasonAwards = rawData["SeasonAwards"].Value<JArray>();
            foreach (JObject rawAward in rawSeasonAwards)
            {
                this.SeasonAwards.Add(new TidCnt(rawAward));
            }
        }

        /// <summary>
        /// The key this info reports is Level, not a separate Id field.
        /// </summary>
        public override int GetId()
        {
            return this.Level;
        }

        public List<TidCnt> FirstAwards
        {
            get
            {
                return this.mFirstAwards;
            }
        }

        public int Level { get; set; }

        public int MaxExp { get; set; }

        public int MinExp { get; set; }

        public string Name { get; set; }

        public List<TidCnt> SeasonAwards
        {
            get
            {
                return this.mSeasonAwards;
            }
        }
    }
}
