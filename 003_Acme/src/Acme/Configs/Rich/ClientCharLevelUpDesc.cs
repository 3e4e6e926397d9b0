/*
 * Holds one level-up description row: a text key, two descriptions, an integer ratio and a skill
 * id. Deserialize reads each of them from a key named like the property. There is no JObject
 * constructor, so a caller creates the row and then calls Deserialize.
 */
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich
{
    public class ClientCharLevelUpDesc : InfoBase
    {
        public ClientCharLevelUpDesc()
        {}

        public int Id
        {
            get;
            set;
        }

        public string LevelUpKey
        {
            get;
            set;
        }

        public string Desc
        {
            get;
            set;
        }

        public int Ratio
        {
            get;
            set;
        }

        public string Desc2
        {
            get;
            set;
        }

        public int SkillId
        {
            get;
            set;
        }

        public override int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Every key is read by indexer, and no default is supplied for any of them.
        /// </summary>
        public override void Deserialize(JObject rawData)
        {
            this.Id = rawData["Id"].Value<int>();
            this.LevelUpKey = rawData["LevelUpKey"].Value<string>();
            this.Desc = rawData["Desc"].Value<string>();
            this.Ratio = rawData["Ratio"].Value<int>();
            this.Desc2 = rawData["Desc2"].Value<string>();
            this.SkillId = rawData["SkillId"].Value<int>();
        }
    }
}
