/*
 * Holds one home screen guide step: an ID, name, step number, description text, sound name, button
 * name and a click flag. Deserialize reads each of these from its JSON key, and GetId returns ID
 * as the row key. Step is stored alongside the ID but plays no part in that key.
 */
using Acme;
using Acme.Server.Common;

// { "ID" : 9990001, "Name" : "HomeDrag", "Desc" : "欢迎来到声凯少女，快来拖动开始游戏吧", "Sound" : "首次拖动", "Step" : 1, "BtnName" : "HomeDrag", "IsClick" : false },

namespace Acme.Configs.Rich
{
    public class ClientHomeGuideInfo : InfoBase
    {
        public ClientHomeGuideInfo()
        {
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public int Step { get; set; }
        public string Desc { get; set; }
        public string Sound { get; set; }
        public bool IsClick { get; set; }
        public string BtnName { get; set; }

        public override int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Keys are read in a different order from the property declarations, which is harmless
        /// because each assignment stands alone.
        /// </summary>
        public override void Deserialize(Newtonsoft.Json.Linq.JObject rawData)
        {
            ID = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData["ID"]);
            Name = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData["Name"]);
            Desc = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData["Desc"]);
            Sound = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData["Sound"]);
            Step = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData["Step"]);
            BtnName = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData["BtnName"]);
            IsClick = Newtonsoft.Json.Linq.Extensions.Value<bool>(rawData["IsClick"]);
        }
    }
}
