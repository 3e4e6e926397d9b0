/*
 * Holds one fight guide step with an ID, name, step number, description, sound name, button name
 * and a click flag. Deserialize reads each of these from its JSON key, and GetId returns ID as the
 * row key.
 */
using Acme;
using Acme.Server.Common;

// { "ID" : 9990001, "Name" : "HomeDrag", "Desc" : "欢迎来到声凯少女，快来拖动开始游戏吧", "Sound" : "首次拖动", "Step" : 1, "BtnName" : "HomeDrag", "IsClick" : false },

namespace Acme.Configs.Rich
{ 
    public class FightGuideInfo : InfoBase
    {
        public FightGuideInfo()
        {
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public int Step { get; set; }
        public string Desc { get; set; }
        public string Sound { get; set; }
        /// <summary>
        /// IsClick is read as a JSON boolean, such as false in the sample row.
        /// </summary>
        public bool IsClick { get; set; }
        /// <summary>
        /// BtnName is kept as the raw string; nothing in this class resolves it to an object.
        /// </summary>
        public string BtnName { get; set; }

        public override int GetId()
        {
            return ID;
        }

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
