/*
 * Holds one weighted drop entry: a Weight and a list of TidCnt values. It implements
 * IJsonValueSerializable instead of InfoBase, so it defines no GetId and is filled through
 * Deserialize or the JSON constructor.
 */
using System.Collections.Generic;
using Acme;
using Acme.Server.Common;

namespace Acme.Configs.Rich
{
	public class DropElem : IJsonValueSerializable
	{
        public DropElem(Newtonsoft.Json.Linq.JObject rawData)
        {
            Deserialize(rawData);
        }
        public DropElem()
        {
        }
		private List<TidCnt> mTCList = new List<TidCnt>();

		public List<TidCnt> TCList
		{
			get { return mTCList; } 
		}
        public int Weight { get; set; }
		public void Deserialize(Newtonsoft.Json.Linq.JObject rawData)
		{
		    Weight = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData ["Weight"]);
			// Clearing first lets a repeated parse replace the entries. Each JSON object in TCList
			// becomes one TidCnt, in the same order.
			mTCList.Clear ();
            Newtonsoft.Json.Linq.JArray cur = Newtonsoft.Json.Linq.Extensions.Value<Newtonsoft.Json.Linq.JArray> (rawData ["TCList"]);
            foreach(var pair in cur)
            {
                mTCList.Add(new TidCnt(Newtonsoft.Json.Linq.Extensions.Value<Newtonsoft.Json.Linq.JObject>(pair)));
            }
		}
	}
}
