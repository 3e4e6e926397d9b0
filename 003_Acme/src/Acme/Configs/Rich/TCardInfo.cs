using Acme.Server.Common;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;

namespace Acme.Configs.Rich
{
    /// <summary>
    /// Adds nothing over CardInfo; subclasses share its deserialization.
    /// </summary>
    public class TCardInfo : CardInfo
    {
        public TCardInfo()
        {

        }
        public TCardInfo(JObject rawData)
            : this()
        {
            Deserialize(rawData);
        }

        public override void Deserialize(JObject rawData)
        {
            base.Deserialize(rawData);
        }
    }
}
