/*
 * Maps an error code to its description text. Deserialize reads the JSON keys ErrId and Desc into
 * ErrorNum and Desc, and GetId returns ErrorNum, so the code itself is the row key.
 */
using Acme;

//{"ErrId" : 2111011, "Desc":"撕碎音流火种，尘埃将归于尘埃"}

namespace Acme.Configs.Rich
{
    public class ClientErrorCodeInfo : InfoBase
    {
		public ClientErrorCodeInfo ()
        {
        }

		public int ErrorNum {
			get;
			set;
		}
		public string Desc {
			get;
			set;
		}
		public override int GetId ()
		{
			return ErrorNum;
		}

		public override void Deserialize (Newtonsoft.Json.Linq.JObject rawData)
		{
            ErrorNum     = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData ["ErrId"]);
            Desc    = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData ["Desc"]);

		    }
    }
}
