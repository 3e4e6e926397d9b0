/*
 * Holds one check-in reward row: an id, name and description, the award list and a VipDouble
 * value, all read from JSON by Deserialize.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich
{
    public class CheckinInfo : InfoBase
    {
        List<TidCnt> mAwards = new List<TidCnt>();
        /// <summary>
        /// Stays -1 until Deserialize reads VipDouble, so a default-constructed row reports -1.
        /// </summary>
        private int mVipDouble = -1;
        public CheckinInfo()
        {}
        public CheckinInfo(JObject rawData)
        {
            Deserialize(rawData);
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public string Desc { get; set; }

        public List<TidCnt> Awards
        {
            get { return mAwards; }
    }

        public int VipDouble
        {
            get { return mVipDouble; }
        }

        public override int GetId()
        {
            return Id;
        }

        public override void Deserialize(JObject rawData)
        {
            Id = rawData["Id"].Value<int>();
            Name = rawData["Name"].Value<string>();
            Desc = rawData["Desc"].Value<string>();

            JArray jArray = rawData["Awards"].Value<JArray>();
            // Clearing first lets Deserialize run again on the same instance without repeating
            // awards.
            Awards.Clear();
            foreach (JToken jToken in jArray)
            {
                // Each award is made with the parameterless TidCnt constructor and then filled by
                // its own Deserialize from the element read as an object.
                TidCnt award = new TidCnt();
                award.Deserialize(jToken.Value<JObject>());
                Awards.Add(award);
            }
            this.mVipDouble = rawData["VipDouble"].Value<int>();
        }
    }
}
