/*
 * Card record that adds an AutoFeedOccasion to the FCardInfo fields. It is read from the same row
 * right after the inherited keys.
 */
using Acme.Server.Common;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;

namespace Acme.Configs.Rich
{
    public class FeedCardInfo : FCardInfo
    {
        public FeedCardInfo()
        {

        }
        public FeedCardInfo(JObject rawData)
            : this()
        {
            Deserialize(rawData);
        }

        private AutoFeedOccasion mAutoFeedOccasion;
        public AutoFeedOccasion AutoFeedOccasion
        {
            get { return mAutoFeedOccasion; }
            set { mAutoFeedOccasion = value; }
        }


        public override void Deserialize(JObject rawData)
        {
            base.Deserialize(rawData);

            // FCardInfo.Deserialize has already read "Speed" from this row, so this second read
            // stores the same value again.
            Speed = rawData["Speed"].Value<int>();
            AutoFeedOccasion = (AutoFeedOccasion)rawData["AutoFeedOccasion"].Value<int>();
            
        }
    }
}
