/*
 * Holds one masked word row, an Id and a Word string, read from a JSON object; GetId returns Id
 * for use as the row key.
 */
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich {
    public class MaskWordInfo : InfoBase {
        public int Id { get; set; }
        public string Word { get; set; }

        public MaskWordInfo() {
        }
        public MaskWordInfo(JObject rawData) {
            this.Deserialize(rawData);
        }

        public override int GetId() {
            return this.Id;
        }

        /// <summary>
        /// Both fields are required and overwrite any values set earlier through the public
        /// setters.
        /// </summary>
        public override void Deserialize(JObject rawData) {
            this.Id = rawData["Id"].Value<int>();
            this.Word = rawData["Word"].Value<string>();
        }
    }

}
