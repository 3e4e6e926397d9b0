/*
 * Holds one scheduled-task entry read from JSON: an Id, a schedule type, a key, a time point kept
 * as raw text and a free-form Para object. Nothing here parses TimePoint or interprets Para; both
 * are exposed through read-only getters for the code that reads this entry.
 */
namespace Acme.Configs.Rich
{
    using Acme.Server.Common.Extend;
    using Newtonsoft.Json.Linq;

    public class GlobalSchTaskInfo : InfoBase
    {
        private JObject mPara;
        private string mTimePoint = string.Empty;

        public GlobalSchTaskInfo()
        {
        }

        public GlobalSchTaskInfo(JObject rawData)
        {
            this.Deserialize(rawData);
        }

        public override void Deserialize(JObject rawData)
        {
            this.Id = rawData["Id"].Value<int>();
            this.SchType = rawData["SchType"].Value<string>();
            this.Key = rawData["Key"].Value<string>();
            // TimePoint is stored exactly as written in the JSON; its format is not checked at
            // load time.
            this.mTimePoint = rawData["TimePoint"].Value<string>();
            this.mPara = rawData["Para"].Value<JObject>();
        }

        public override int GetId()
        {
            return this.Id;
        }

        public int Id { get; set; }

        public string Key { get; set; }

        public JObject Para
        {
            get
            {
                return this.mPara;
            }
        }

        public string SchType { get; set; }

        public string TimePoint
        {
            get
            {
                return this.mTimePoint;
            }
        }
    }
}
