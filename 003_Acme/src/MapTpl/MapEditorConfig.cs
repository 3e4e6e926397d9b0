/*
 * Data classes built from map editor JSON: a building with its area, a named group of area ids,
 * and a direction building that also holds candidate next areas. Each class fills its properties
 * in Deserialize, called from its JObject constructor.
 */
using Acme.Server.Common;
using UnityEngine;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace MapTpl
{
    internal class BuildingInfoInMap:IJsonValueSerializable
    {
        public BuildingInfoInMap()
        {
        }

        /// <summary>
        /// Deserialize is virtual, so for a subclass instance built through this constructor the
        /// override would run here.
        /// </summary>
        public BuildingInfoInMap(JObject rawData)
        {
            Deserialize(rawData);
        }

        public string BuildingId { get; set; }

        public string AreaId { get; set; }

        public string BuildingName { get; set; }

        public virtual void Deserialize(JObject rawData)
        {
            BuildingId = rawData["BuildingId"].Value<string>();
            AreaId = rawData["AreaId"].Value<string>();
            BuildingName = rawData["BuildingName"].Value<string>();
        }

        public virtual JObject Serialize()
        {
            return null;
        }
    }

    internal class BuildingAreaGroup:IJsonValueSerializable
    {
        private List<string> mAreaIdList = new List<string>();

        public BuildingAreaGroup(JObject rawData)
        {
            Deserialize(rawData);
        }

        public int GroupId { get; set; }

        public string AreaName { get; set; }

        public List<string> AreaIdList
        {
            get
            {
                return mAreaIdList;
            }
        }

        /// <summary>
        /// Appends to the existing list without clearing it, so calling Deserialize twice
        /// duplicates the ids.
        /// </summary>
        public void Deserialize(JObject rawData)
        {
            GroupId = rawData["GroupId"].Value<int>();
            AreaName = rawData["AreaName"].Value<string>();
            JArray arr = rawData["AreaIdList"] as JArray;
            foreach (var item in arr)
            {
                mAreaIdList.Add(item.Value<string>());
            }
        }

        public JObject Serialize()
        {
            return null;
        }
    }

    internal class DirectionBuilding : BuildingInfoInMap
    {
        public List<string> NextAreaIdList = new List<string>();

        public DirectionBuilding()
        {

        }

        /// <summary>
        /// Chains to this(), which runs the parameterless base constructor, so Deserialize runs
        /// once here instead of again through the base JObject constructor.
        /// </summary>
        public DirectionBuilding(JObject rawData)
            : this()
        {
            Deserialize(rawData);
        }

        public string CurNextAreaId { get; set; }

        /// <summary>
        /// The base call fills the shared building fields first. The candidate list and
        /// CurNextAreaId are then read from the nested Param object, and each array entry is
        /// converted to string by the foreach cast.
        /// </summary>
        public override void Deserialize(JObject rawData)
        {
            base.Deserialize(rawData);
            JToken param = rawData["Param"];
            var nextRouteList = param["CandiAreaList"] as JArray;
            foreach (string nextRoute in nextRouteList)
            {
                NextAreaIdList.Add(nextRoute);
            }
            CurNextAreaId = param["CurNextAreaId"].Value<string>();
        }

        public override JObject Serialize()
        {
            return null;
        }
    }
}
