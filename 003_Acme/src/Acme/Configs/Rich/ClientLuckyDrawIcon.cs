/*
 * Holds an Id and the icon names taken from the IconList JSON array, and GetId returns Id.
 */
using System.Collections.Generic;
using Acme;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich
{
    public class ClientLuckyDrawIcon : InfoBase
    {
        public ClientLuckyDrawIcon()
        {
        }
        
        public List<string> IconList = new List<string>();
        
        public int Id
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
            // Each element is converted to a string and appended, in JSON order, to whatever
            // IconList already holds. The list is not cleared in this method.
            foreach(var item in rawData["IconList"].Value<JArray>())
            {
                IconList.Add(item.Value<string>());
            }
        }
    }
}
