/*
 * One road area of a map. Its id, next area id, price, position and name come from JSON, while
 * group id, area name, linked feng-shui area and the untradable flag are filled in afterwards by
 * Map.
 */
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

namespace MapTpl
{
    class RoadArea : IJsonValueSerializable
    {
        public string Id { get; set; }
        public string NextAreaId { get; set; }
        public int GroupId { get; set; }
        public int Price { get; set; }
        /// <summary>
        /// Areas outside every group keep the name Normal and GroupId 0.
        /// </summary>
        string areaName = "Normal";
        public string AreaName
        {
            get
            {
                return areaName;
            }
            set
            {
                areaName = value;
            }
        }
        public float X { get; set; }
        public float Y { get; set; }
        public float Z { get; set; }

        public string LinkedBuildingAreaId { get; set; }
        public string Name { get; set; }

        public bool IsUnTradable { get; set; }

        public RoadArea()
        { }

        public RoadArea(JObject rawData)
        {
            Deserialize(rawData);
        }

        /// <summary>
        /// Reads only the stored fields; calling it again overwrites them but leaves the values Map
        /// assigned.
        /// </summary>
        public void Deserialize(JObject rawData)
        {
            this.Id = rawData["Id"].Value<string>();
            this.NextAreaId = rawData["NextAreaId"].Value<string>();
            this.Price = rawData["Price"].Value<int>();
            this.X = rawData["X"].Value<float>();
            this.Y = rawData["Y"].Value<float>();
            this.Z = rawData["Z"].Value<float>();
            this.Name = rawData["Name"].Value<string>();
        }

        public JObject Serialize()
        {
            return null;
        }
    }
}
