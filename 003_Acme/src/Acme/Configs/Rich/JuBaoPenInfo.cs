/*
 * Holds one row of the JuBaoPenCfg table, filled by Deserialize from a JSON object; GetId returns
 * Id so a collection can key rows by it.
 */
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich {
    public class JuBaoPenInfo : InfoBase {
        private int mId;
        public int Id {
            get { return mId; }
        }
        
        public JuBaoPenInfo() {
        }

        public JuBaoPenInfo(JObject rawData) {
            this.Deserialize(rawData);
        }

        public int DropId;  //掉落id
        private int mMinutes;
        public int Minutes { get { return mMinutes; } }  // 持续时间
        
        public override int GetId() {
            return this.Id;
        }

        /// <summary>
        /// Reads three required fields; Id and Minutes can only be set here, while DropId stays a
        /// public field anyone can change.
        /// </summary>
        public override void Deserialize(JObject rawData) {
            mId = rawData["Id"].Value<int>();
            mMinutes = rawData["Minutes"].Value<int>();
            DropId= rawData["DropId"].Value<int>();
        }
    }
}
