/*
 * One weighted entry in a drop table's link list, holding the link ids that DropInfo returns
 * together when it picks this entry.
 */
namespace Acme.Configs.Rich
{
    using Newtonsoft.Json.Linq;
    using System.Collections.Generic;

    public class DropLinkElem
    {
        private List<int> mLinkIdList = new List<int>();

        public DropLinkElem(JObject rawData)
        {
            this.Deserialize(rawData);
        }

        public void Deserialize(JObject rawData)
        {
            this.Weight = rawData["Weight"].Value<int>();
            // Cleared first, so calling Deserialize again replaces the ids instead of appending to
            // them; the ids keep their JSON order.
            this.LinkIdList.Clear();
            JArray rawLinkIdList = rawData["LinkIdList"].Value<JArray>();
            foreach (JToken token in rawLinkIdList)
            {
                this.LinkIdList.Add(token.Value<int>());
            }
        }

        public List<int> LinkIdList
        {
            get
            {
                return this.mLinkIdList;
            }
        }

        public int Weight { get; set; }
    }
}
