/*
 * Holds one step of the beginner guide: a step number, a target path string, a condition code, a
 * passed-carbon id, hint text, a sound and a minimum level. Deserialize fills every property from
 * JSON. Only the parameterless constructor exists, so Deserialize must be called after
 * construction.
 */
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich
{
    /// <summary>
    /// 新手引导配置
    /// </summary>
    public class ClientCmtGuideCfg : InfoBase
    {
        public ClientCmtGuideCfg()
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

        public int Step
        {
            get;
            set;
        }

        public string TargetPath
        {
            get;
            set;
        }

        public int Condition
        {
            get;
            set;
        }

        public int PassedCarbonId
        {
            get;
            set;
        }

        public string LittleGuideText
        {
            get;
            set;
        }

        public string Sound
        {
            get;
            set;
        }

        public int MinLevel
        {
            get;
            set;
        }

        public override int GetId()
        {
            return this.Id;
        }

        public override void Deserialize(JObject rawData)
        {
            // The id key is spelled ID here, unlike the Id key the other configs in this namespace
            // read, so data for this table must use that spelling.
            Id = rawData["ID"].Value<int>();
            Name = rawData["Name"].Value<string>();
            this.Step = rawData["Step"].Value<int>();
            this.TargetPath = rawData["TargetPath"].Value<string>();
            // Condition and PassedCarbonId are stored as plain integers; nothing in this class
            // interprets them.
            this.Condition = rawData["Condition"].Value<int>();
            this.PassedCarbonId = rawData["PassedCarbonId"].Value<int>();
            this.LittleGuideText = rawData["LittleGuideText"].Value<string>();
            this.Sound = rawData["Sound"].Value<string>();
            this.MinLevel = rawData["MinLevel"].Value<int>();
        }
    }
}
