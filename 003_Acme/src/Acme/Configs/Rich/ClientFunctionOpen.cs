/*
 * Describes one function row. Deserialize reads Id, Name, CarbonId, Level and OwnChaCnt from their
 * JSON keys, and GetId returns Id as the row key.
 */
using Acme;

//{"Id":501, "Name":"CreateEquip", "Level":2, "CarbonId":10002, "OwnChaCnt":1},

namespace Acme.Configs.Rich
{
    public class ClientFunctionOpen : InfoBase
    {
        public ClientFunctionOpen ()
        {
        }

        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// CarbonId, Level and OwnChaCnt are stored as read, and the class does no checking of its
        /// own with them.
        /// </summary>
        public int CarbonId { get; set; }
        public int Level { get; set; }
        public int OwnChaCnt { get; set; }

		public override int GetId ()
		{
			return Id;
		}

		public override void Deserialize (Newtonsoft.Json.Linq.JObject rawData)
		{
            Id = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData ["Id"]);
            Name = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData ["Name"]);
            CarbonId = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData ["CarbonId"]);
            Level = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData ["Level"]);
            OwnChaCnt = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData ["OwnChaCnt"]);
		}
    }
}
