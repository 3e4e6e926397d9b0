/*
 * Holds one row of dialog texts (Title, Desc, YesDesc and CancelDesc), keyed by Id through GetId.
 */
using Acme;

namespace Acme.Configs.Rich
{
    public class ClientTwoTimesInfo : InfoBase
    {
        public ClientTwoTimesInfo()
        {
        }

        public int Id
        {
            get;
            set;
        }

        public string Desc
        {
            get;
            set;
        }

        public string YesDesc
        {
            get;
            set;
        }

        public string CancelDesc
        {
            get;
            set;
        }

        public string Title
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
            // The Id property is read from the uppercase JSON key ID, so config rows must spell it
            // that way.
            Id = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData["ID"]);
            // The remaining strings are read in a different order from their declarations, which
            // is harmless because each assignment stands alone.
            Desc = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData["Desc"]);
            Title = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData["Title"]);
            YesDesc = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData["YesDesc"]);
            CancelDesc = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData["CancelDesc"]);
        }
    }
}
