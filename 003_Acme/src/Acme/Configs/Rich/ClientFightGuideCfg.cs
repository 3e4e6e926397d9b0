/*
 * Extends the guide step config with a carbon id, an area object name and a breakpoint flag.
 * Deserialize runs the base parse first and then reads the three extra keys, so the shared guide
 * fields and the new ones come from the same JSON object.
 */
using Acme;
using Acme.Server.Common;

namespace Acme.Configs.Rich
{
    public class ClientFightGuideCfg : ClientGuideCfg
    {
        private int mCarbonId = 0;
        private string mAreaGameobjectName;
        private bool mIsBreakPoint = false;

        public ClientFightGuideCfg()
        {
        }
        /// <summary>
        /// Parses at once by calling the overridden Deserialize, which fills both the base fields
        /// and these derived ones.
        /// </summary>
        public ClientFightGuideCfg(Newtonsoft.Json.Linq.JObject rawData)
        {
            Deserialize(rawData);
        }

        public int CarbonId
        {
            get { return mCarbonId; }
        }

        public string AreaGameobjectName
        {
            get { return mAreaGameobjectName; }
        }
        public bool IsBreakPoint
        {
            get { return mIsBreakPoint; }
        }

        public override void Deserialize(Newtonsoft.Json.Linq.JObject rawData)
        {
            base.Deserialize(rawData);
            mCarbonId = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData["CarbonId"]);
            mAreaGameobjectName = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData["AreaGameobjectName"]);
            mIsBreakPoint = Newtonsoft.Json.Linq.Extensions.Value<bool>(rawData["IsBreakPoint"]);
        }
    }
}
