/*
 * Holds one feng-shui area read from JSON: its id, position, vertical flag and the ids of the
 * building areas linked to it. Map creates one for each CraftAreaList entry and writes this Id
 * onto every linked RoadArea.
 */
using Acme.Server.Common;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace MapTpl
{
    class FengShuiArea : IJsonValueSerializable
    {
        public string Id { get; set; }
        public float X { get; set; }
        public float Y { get; set; }
        public float Z { get; set; }
        public bool IsVertical { get; set; }
        public List<string> LinkedBuildingAreaList = new List<string>();

        public FengShuiArea(JObject rawData)
        {
            Deserialize(rawData);
        }

        public void Deserialize(JObject rawData)
        {
            this.Id = rawData["Id"].Value<string>();
            this.X = rawData["X"].Value<float>();
            this.Y = rawData["Y"].Value<float>();
            this.Z = rawData["Z"].Value<float>();
            this.IsVertical = rawData["IsVertical"].Value<bool>();
            // If LinkedBuildingAreaList is missing or is not an array, jArray is null and the loop
            // below throws; each element is cast to string.
            var jArray = rawData["LinkedBuildingAreaList"] as JArray;
            foreach (string item in jArray)
            {
                LinkedBuildingAreaList.Add(item);
            }
        }

        public JObject Serialize()
        {
            return null;
        }
    }
}
