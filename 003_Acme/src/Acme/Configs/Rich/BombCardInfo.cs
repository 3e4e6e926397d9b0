/*
 * Config record for bomb cards: a TCardInfo subtype whose JObject constructor runs the inherited
 * Deserialize, which reads only the common CardInfo fields.
 */
using Acme.Server.Common;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;

namespace Acme.Configs.Rich
{
    public class BombCardInfo : TCardInfo
    {
        public BombCardInfo()
        {

        }
        public BombCardInfo(JObject rawData)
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
