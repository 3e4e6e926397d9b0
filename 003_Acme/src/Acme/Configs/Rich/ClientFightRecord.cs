/*
 * Holds one keyed record of an Id plus Key and Value strings read from JSON, and GetId returns Id.
 * Key and Value are kept as raw strings, and the comma-separated Key shown in the sample is not
 * split.
 */
using Acme;

//{"Id":1, "Key":"-19856,1,false,false,1,-1,1,2,patrol_0", "Value":"BattleLostMax"}

namespace Acme.Configs.Rich
{
    public class ClientFightRecord : InfoBase
    {
		public ClientFightRecord ()
        {
        }

		public int Id {
			get;
			set;
		}
		public string Key {
			get;
			set;
		}
		public string Value {
			get;
			set;
		}
		public override int GetId ()
		{
			return Id;
		}

		public override void Deserialize (Newtonsoft.Json.Linq.JObject rawData)
		{
            Id = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData ["Id"]);
            Key = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData ["Key"]);
            Value = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData ["Value"]);

		}
    }
}
