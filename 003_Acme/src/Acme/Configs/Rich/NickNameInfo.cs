/*
 * Row type for the nickname table; deserializing reads only the Id column, and the name columns
 * are parsed by the collection.
 */
using Newtonsoft.Json.Linq;


namespace Acme.Configs.Rich
{
    public class NickNameInfo : InfoBase
    {
        public NickNameInfo()
        {}

        public int Id { get; set; }



        public override int GetId()
        {
            return this.Id;
        }

        public override void Deserialize(JObject rawData)
        {
            Id = rawData["Id"].Value<int>();
        }
    }
}
