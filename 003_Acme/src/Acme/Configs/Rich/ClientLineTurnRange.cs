/*
 * Holds one row that pairs an Id and a Turn with the int list from the TurnRange JSON array, read
 * with the JToken extension syntax. GetId returns Id.
 */
using System.Collections.Generic;
using System.Linq;
using Acme;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

//{“Id”:101, "Turn":1, "TurnRange":[1,4]},

namespace Acme.Configs.Rich
{
    public class ClientLineTurnRange : InfoBase
    {
        public List<int> TurnRangeList = new List<int>();

        public ClientLineTurnRange()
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

        public override void Deserialize(JObject rawData)
        {
            Id = rawData["Id"].Value<int>();
            Turn = rawData["Turn"].Value<int>();
            JArray jsarry = rawData["TurnRange"].Value<JArray>();
            // The list is emptied before it is refilled, so each parse leaves only the current
            // row's entries; for example, [1,4] gives 1 and 4.
            TurnRangeList.Clear();
            TurnRangeList.AddRange(jsarry.Select(Extensions.Value<int>));
        }
    }
}
