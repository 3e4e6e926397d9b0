/*
 * Maps a numeric error id, returned by GetId, to an error code string and a description read from
 * JSON; unlike the sibling infos, it has no constructor that takes the JSON.
 */
namespace Acme.Configs.Rich
{
    using Newtonsoft.Json.Linq;

    public class ErrCodeInfo : InfoBase
    {
        public int ErrId;
        public string ErrCode = string.Empty;
        public string Desc = string.Empty;

        public override void Deserialize(JObject rawData)
        {
            this.ErrId = rawData["ErrId"].Value<int>();
            this.ErrCode = rawData["ErrCode"].Value<string>();
            this.Desc = rawData["Desc"].Value<string>();
        }

        public override int GetId()
        {
            return this.ErrId;
        }
    }
}
