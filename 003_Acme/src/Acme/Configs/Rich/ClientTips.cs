/*
 * Holds one tip message row. Deserialize reads Id and Desc from their JSON keys, and GetId returns
 * Id, so Id serves as the row key.
 */
using Acme;

// {"Id" : 4, "Desc" : "无法获取对战模式的自动战斗设置，正在初始化，请稍候"},

namespace Acme.Configs.Rich
{
    public class ClientTips : InfoBase
    {
        public ClientTips()
        {
        }

        public int Id
        {
            get;
            set;
        }

        public string Desc
        {
            get;
            set;
        }
        public override int GetId()
        {
            return Id;
        }

        public override void Deserialize(Newtonsoft.Json.Linq.JObject rawData)
        {
            Id = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData["Id"]);
            Desc = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData["Desc"]);
        }
    }
}
