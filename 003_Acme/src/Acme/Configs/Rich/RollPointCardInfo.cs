/*
 * Action card that adds a roll point value, read after the inherited action card fields.
 */
using Acme.Server.Common;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;

namespace Acme.Configs.Rich
{
    public class RollPointCardInfo : ActionCardInfo
    {
        public RollPointCardInfo()
        {

        }
        public RollPointCardInfo(JObject rawData)
            : this()
        {
            Deserialize(rawData);
        }
        public int Point
        {
            get;
            set;
        }

        public override void Deserialize(JObject rawData)
        {
            base.Deserialize(rawData);
            // The value is stored in the "Step" key of the row, not in a key named "Point".
            Point = rawData["Step"].Value<int>();
        }
    }
}
