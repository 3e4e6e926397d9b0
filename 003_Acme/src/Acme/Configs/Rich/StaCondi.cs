/*
 * Holds two small JSON-backed records: StaCondi, a count condition with a category and
 * description, and CityOwner, a city id paired with an owner string. Both fill themselves in
 * Deserialize from a JObject.
 */
using Acme.Server.Common;
using Newtonsoft.Json.Linq;
using System;
using Acme.Server.Common.Extend;

namespace Acme.Configs.Rich
{
    public class StaCondi : CntCheckPattern<int>, IJsonValueSerializable
    {
        public string Cat = "基本";
        public string Desc = string.Empty;


        public StaCondi() { }
        public StaCondi(JObject rawData) { Deserialize(rawData); }

        public void Deserialize(JObject rawData)
        {
            // The id is stored as a JSON string and converted with ParseToInt32, while Cnt must
            // already be a JSON integer.
            Id = rawData["Id"].Value<string>().ParseToInt32();
            Cnt = rawData["Cnt"].Value<int>();
            // Cat falls back to "基本" and Pattern falls back to "gteq" when their keys are absent;
            // the other keys are required.
            Cat = rawData.GetValue("Cat", "基本");
            Pattern = rawData.GetValue("Pattern", "gteq");
            Desc = rawData["Desc"].Value<string>();
        }

        public JObject Serialize()
        {
            throw new NotImplementedException();
        }
    }

    public class CityOwner : IJsonValueSerializable
    {
        /// <summary>
        /// CityOwner has no parameterless constructor, so every instance is built from a JObject.
        /// </summary>
        public CityOwner(JObject rawData)
        {
            Deserialize(rawData);
        }

        public int CityId
        {
            get;
            set;
        }
        public string Owner
        {
            get;
            set;
        }
        public void Deserialize(JObject rawData)
        {
            CityId = rawData["CityId"].Value<int>();
            Owner = rawData["Owner"].Value<string>();
        }

        public JObject Serialize()
        {
            throw new NotImplementedException();
        }
    }

}
