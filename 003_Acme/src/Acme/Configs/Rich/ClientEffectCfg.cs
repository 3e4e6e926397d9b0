/*
 * Holds one visual effect entry: an id, a name, the prefab to spawn and how long it lasts.
 * Deserialize reads these from JSON after the row is built with the parameterless constructor.
 */
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich
{
    public class ClientEffectCfg : InfoBase
    {
        public ClientEffectCfg()
        {}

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

        /// <summary>
        /// 特效预设名称
        /// </summary>
        public string PrefabName
        {
            get;
            set;
        }

        /// <summary>
        /// 特效时间
        /// </summary>
        public float Duration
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
            PrefabName = rawData["PrefabName"].Value<string>();
            // Duration is read as a float, so fractional values such as 1.5 are kept.
            this.Duration = rawData["Duration"].Value<float>();
        }
    }
}
