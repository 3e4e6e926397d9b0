/*
 * Holds one craft row: Id, Name, Icon, Desc, ClassName and an int PayPercentage. Each is read with
 * the JToken Value extension from its JSON key, and GetId returns Id.
 */
using Acme;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

//{"Id" : 1, "Name" : "CraftOne", "Icon" : "", "Desc" : "CraftOne", "ClassName" : "1", "PayPercentage" : 1},

namespace Acme.Configs.Rich
{
    public class CraftInfo : InfoBase
    {
        public CraftInfo()
        {
        }
        
        public int Id
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
        public string Icon
        {
            get;
            set;
        }
        
        public string Desc
        {
            get;
            set;
        }
        
        /// <summary>
        /// ClassName is kept as a string even when it holds digits, such as "1" in the sample.
        /// </summary>
        public string ClassName
        {
            get;
            set;
        }
        
        /// <summary>
        /// Stored as an int exactly as given, such as 1 in the sample; nothing in this class scales
        /// or bounds it.
        /// </summary>
        public int PayPercentage
        {
            get;
            set;
        }

        public override int GetId()
        {
            return Id;
        }

        public override void Deserialize(JObject rawData)
        {
            Id = rawData["Id"].Value<int>();
            Name = rawData["Name"].Value<string>();
            Icon = rawData["Icon"].Value<string>();
            Desc = rawData["Desc"].Value<string>();
            ClassName = rawData["ClassName"].Value<string>();
            PayPercentage = rawData["PayPercentage"].Value<int>();
        }
    }
}
