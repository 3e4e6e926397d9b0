/*
 * Holds one chat bubble text keyed by Id. With only a parameterless constructor, the row stays
 * empty until Deserialize reads Id and Words.
 */
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich
{
    public class ClientBubbleChat : InfoBase
    {
        public ClientBubbleChat()
        {}

        public int Id { get; set; }

        public string Words { get; set; }

        public override int GetId()
        {
            return Id;
        }

        public override void Deserialize(JObject rawData)
        {
            Id = rawData["Id"].Value<int>();
            Words = rawData["Words"].Value<string>();
        }
    }
}
