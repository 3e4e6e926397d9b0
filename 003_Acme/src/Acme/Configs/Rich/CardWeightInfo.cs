/*
 * Reads one weight table row for a card pool and splits its keys into a few named fields and a map
 * from card id to WeightData. The map is created with the instance and exposed through
 * CardWeightMap as the same live dictionary. GetId returns Id.
 */
using System;
using System.Collections.Generic;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;

namespace Acme.Configs.Rich
{
    public class CardWeightInfo : InfoBase
    {
        private Dictionary<int, WeightData> mCardWeigntMap = new Dictionary<int, WeightData>();
        
        public CardWeightInfo()
        {

        }

        public int Id
        {
            get;
            set;
        }
        public CardPoolType CardPoolType
        {
            get;
            set;
        }
        public Dictionary<int, WeightData> CardWeightMap
        {
            get { return mCardWeigntMap; }
        }
        public override void Deserialize(JObject rawData)
        {
            // Walks every property of the row. "Id" and "CardPoolType" become scalars and "Desc"
            // is ignored. Keys starting with "0x" become map entries, and any other key is skipped
            // without error.
            foreach( var kv in rawData)
            {
                switch( kv.Key)
                {
                    case "Id":
                        Id = kv.Value.Value<int>();
                        break;
                    case "CardPoolType":
                        CardPoolType = (CardPoolType)kv.Value.Value<int>();
                        break;
                    case "Desc":
                        break;
                    default:
                        if( kv.Key.StartsWith("0x") )
                        {
                            int tid = kv.Key.ParseToInt32();
                            // kv.Value as JObject gives null when the value is not an object, and
                            // that null is passed to WeightData as is.
                            WeightData weightData = new WeightData(kv.Value as JObject);
                            // Dictionary.Add throws when two keys parse to the same id. The map is
                            // never cleared, so calling Deserialize twice on one instance also
                            // throws on the first repeated id.
                            mCardWeigntMap.Add(tid, weightData);
                        }
                        break;
                }
            }
        }

        public override int GetId()
        {
            return Id;
        }
    }
}
