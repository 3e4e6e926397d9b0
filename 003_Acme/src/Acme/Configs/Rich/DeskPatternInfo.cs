/*
 * Holds one desk pattern row with a display Name. Its Pattern number doubles as the row key
 * through GetId.
 */
using Acme;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

// {"Pattern":10000,"Name":"Desk Layout 1"},

namespace Acme.Configs.Rich
{
    public class DeskPatternInfo : InfoBase
    {
        public DeskPatternInfo()
        {
        }

        /// <summary>
        /// Lets a row be built and filled in one step by running Deserialize on the given object.
        /// </summary>
        public DeskPatternInfo(JObject rawData)
        {
            Deserialize(rawData);
        }

        public int Pattern
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public override int GetId()
        {
            return Pattern;
        }

        public override void Deserialize(JObject rawData)
        {
            Pattern = rawData["Pattern"].Value<int>();
            Name = rawData["Name"].Value<string>();
        }
    }
}
