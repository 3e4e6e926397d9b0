/*
 * Maps an id to a name and an integer AccPoint value read from JSON. There is only the
 * parameterless constructor, so a caller must call Deserialize separately to fill the row.
 */
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich
{
    public class ClientAccPoint : InfoBase
    {
        public ClientAccPoint()
        {}

        public int Id { get; set; }

        public string Name { get; set; }

        public int AccPoint { get; set; }

        public override int GetId()
        {
            return Id;
        }

        public override void Deserialize(JObject rawData)
        {
            Id = rawData["Id"].Value<int>();
            Name = rawData["Name"].Value<string>();
            AccPoint = rawData["AccPoint"].Value<int>();
        }
    }
}
