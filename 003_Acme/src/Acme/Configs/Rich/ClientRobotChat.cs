/*
 * Holds one robot chat line: an Id, a chat type, the text and a float Probability. Each is read
 * from its JSON key, and GetId returns Id.
 */
using Acme;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

//{"Id":1,"ChatType":1,"Text":"来新人啦！","Probability":0.1}

namespace Acme.Configs.Rich
{
    public class ClientRobotChat : InfoBase
    {
        public ClientRobotChat()
        {
        }

        public int Id
        {
            get;
            set;
        }

        public int ChatType
        {
            get;
            set;
        }

        public string Text
        {
            get;
            set;
        }

        public float Probability
        {
            get;
            set;
        }

        public override int GetId()
        {
            return Id;
        }

        public override void Deserialize(JObject rawData)
        {
            Id = rawData["Id"].Value<int>();
            ChatType = rawData["ChatType"].Value<int>();
            Text = rawData["Text"].Value<string>();
            // Read as a float, so a value like 0.1 is stored with float precision. The class does
            // not check that the value lies in any range.
            Probability = rawData["Probability"].Value<float>();
        }
    }
}
