/*
 * Holds one localized string row with ID, Name, Content and Sound. GetId returns ID as the row
 * key, and GetContent returns the Content text.
 */
using Acme;

//{"ID":21001001, "Name":"BlackXXX", "Desc":"小恶魔，才不会让你得逞！"}

namespace Acme.Configs.Rich
{ 
    public class ClientString : InfoBase
    {
		public ClientString ()
        {
        }

		public int ID {
			get;
			set;
		}
		public string Name {
			get;
			set;
		}
		public string Content {
			get;
			set;
		}
		public string Sound
		{
			get;
			set;
		}
		public override int GetId ()
		{
			return ID;
		}

		public string GetContent ()
		{
			return Content;
		}

		public override void Deserialize (Newtonsoft.Json.Linq.JObject rawData)
		{
            ID = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData["ID"]);
            Name     = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData["Name"]);
            // Content is filled from the JSON key Desc, not from a key named Content.
            Content  = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData["Desc"]);
            Sound = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData["Sound"]);
		}
    }
}
