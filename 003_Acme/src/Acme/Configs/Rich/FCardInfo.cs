/*
 * Card record for cards that carry a speed and talent settings, built on CardInfo. Deserialize
 * reads the base fields first and then four required int keys. The talent properties have private
 * setters, so only Deserialize assigns them, while Speed stays publicly settable.
 */
using Acme.Server.Common;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;

namespace Acme.Configs.Rich
{
    public class FCardInfo : CardInfo
    {
        public FCardInfo()
        {

        }
        public int Speed
        {
            get;
            set;
        }
        public int MaxTalentPoint
        {
            get;
            private set;
        }

        public int TalentLayer
        {
            get;
            private set;
        }
        public int NeedPreTalentPoint
        {
            get;
            private set;
        }

        public override void Deserialize(JObject rawData)
        {
            base.Deserialize(rawData);
            Speed = rawData["Speed"].Value<int>();
            MaxTalentPoint = rawData["MaxTalentPoint"].Value<int>();
            NeedPreTalentPoint = rawData["NeedPreTalentPoint"].Value<int>();
            TalentLayer = rawData["TalentLayer"].Value<int>();
        }
    }
}
