/*
 * Config object whose Content array lists "hour:minute" strings, each converted to a TimeSpan tick
 * count in TickList in the order given.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich
{
    public class StoreRefreshInfo : MiscInfoBase
    {
        protected List<long> mTickList = new List<long>();

        public StoreRefreshInfo()
            : base()
        {
        }
        public List<long> TickList
        {
            get { return mTickList; }
        }

        public override void Deserialize(JObject rawData)
        {
            base.Deserialize(rawData);
            JArray timeList = rawData["Content"].Value<JArray>();
            foreach (JToken time in timeList)
            {
                string strTime = time.Value<string>();
                // Only the first two parts are read, so a seconds part is ignored. A string with
                // no colon makes splits[1] throw, and non-numeric parts make int.Parse throw.
                string[] splits = strTime.Split(new char[] { ':' });
                int hour = int.Parse(splits[0]);
                int min = int.Parse(splits[1]);

                // Dividing by 60.0d keeps the minutes; integer division would turn 30/60 into 0.
                // For example, "12:30" gives 12.5 hours, which is 450,000,000,000 ticks.
                TickList.Add(TimeSpan.FromHours(hour + min/60.0d).Ticks);
            }
        }
    }
}
