/*
 * Holds one row that pairs an Id and a Turn with a list of ints taken from the AssetRange JSON
 * array, and GetId returns Id.
 */
using System.Collections.Generic;
using System.Linq;
using Acme;

//{“Id”:101, "Turn":1, "AssetRange":[0,4]},

namespace Acme.Configs.Rich
{
    public class ClientLineAssetRange : InfoBase
    {
        public List<int> AssetRangeList = new List<int>();

        public ClientLineAssetRange()
        {
        }

        public int Id
        {
            get;
            set;
        }

        public int Turn
        {
            get;
            set;
        }

        public override int GetId()
        {
            return Id;
        }

        public override void Deserialize(Newtonsoft.Json.Linq.JObject rawData)
        {
            Id = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData["Id"]);
            Turn = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData["Turn"]);
            Newtonsoft.Json.Linq.JArray jsarry = Newtonsoft.Json.Linq.Extensions.Value<Newtonsoft.Json.Linq.JArray>(rawData["AssetRange"]);
            // Clearing first makes a repeated Deserialize replace the list rather than append to
            // it. The sample [0,4] therefore leaves exactly the two entries 0 and 4.
            AssetRangeList.Clear();
            AssetRangeList.AddRange(jsarry.Select(Newtonsoft.Json.Linq.Extensions.Value<int>));
        }
    }
}
