/*
 * A snapshot config row keyed by Id, holding a Name and an initial OrgVal.
 */
using Newtonsoft.Json.Linq;
using Acme.Server.Common;
using Acme.Server.Common.Extend;

namespace Acme.Configs.Rich
{
    /// <summary>
    /// 快照信息
    /// </summary>
    public class AnaInfo : InfoBase
    {
        public AnaInfo()
        {
        }
        public AnaInfo(JObject rawData)
        {
            Deserialize(rawData);
        }


        public int Id { get; set; }


        public string Name { get; set; }


        public int OrgVal { get; set; }





        /// <summary>
        /// Returns Id, the same value read from the "Id" key.
        /// </summary>
        public override int GetId()
        {
            return Id;
        }
        public override void Deserialize(JObject rawData)
        {
            Id = rawData["Id"].Value<int>();
            Name = rawData["Name"].Value<string>();
            OrgVal = rawData["OrgVal"].Value<int>();
        }
    }
}
