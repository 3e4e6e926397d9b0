/*
 * A client subclass of ItemInfo that adds no fields. Both the JSON constructor and the Deserialize
 * override pass parsing straight to ItemInfo.
 */
using Acme;
using Acme.Server.Common;

namespace Acme.Configs.Rich
{
    public class ClientItemInfo : ItemInfo
    {
        public ClientItemInfo()
        {
        }
        public ClientItemInfo(Newtonsoft.Json.Linq.JObject rawData)
        {
            Deserialize(rawData);
        }
        public override void Deserialize(Newtonsoft.Json.Linq.JObject rawData)
        {
            base.Deserialize(rawData);
        }
    }
}
