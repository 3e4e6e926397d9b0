/*
 * Reads the home map JSON. Border offsets come from the BorderOffSet object, and each AreaList
 * entry becomes a HomeAreaCfg keyed by Id. While reading, it records the start area and the X/Z
 * extent of all areas.
 */
using System.Collections.Generic;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

public class HomeMapCfg : IJsonValueSerializable
{
    public float BorderMaxX;
    public float BorderMinX;
    public float BorderMaxZ;
    public float BorderMinZ;
    private int mStartAreaId;

    public int StartAreaId { get { return mStartAreaId; } }

    /// <summary>
    /// These values only move when an area lies past them. An empty list leaves Min at 100, above
    /// Max at -100, and if every X exceeds 100, MinX stays 100.
    /// </summary>
    public float MinX = 100;
    public float MinZ = 100;
    public float MaxX = -100;
    public float MaxZ = -100;

    public Dictionary<int, HomeAreaCfg> AreaCfgDic = new Dictionary<int, HomeAreaCfg>();

    public void Deserialize(Newtonsoft.Json.Linq.JObject rawData)
    {
        BorderMaxX = (float)rawData["BorderOffSet"]["MaxX"];
        BorderMinX = (float)rawData["BorderOffSet"]["MinX"];
        BorderMaxZ = (float)rawData["BorderOffSet"]["MaxZ"];
        BorderMinZ = (float)rawData["BorderOffSet"]["MinZ"];
        Newtonsoft.Json.Linq.JArray list = rawData["AreaList"] as Newtonsoft.Json.Linq.JArray;
        foreach (Newtonsoft.Json.Linq.JObject item in list)
        {
            HomeAreaCfg cfgTemp = new HomeAreaCfg();
            cfgTemp.Deserialize(item);
            // A repeated Id throws from Dictionary.Add.
            AreaCfgDic.Add(cfgTemp.Id, cfgTemp);
            if (cfgTemp.SystemBuildingId == 1)
            {
                // If several areas have SystemBuildingId 1, the last one read wins; with none, the
                // value stays 0.
                mStartAreaId = cfgTemp.Id;
            }
            if (cfgTemp.X > MaxX)
            {
                MaxX = cfgTemp.X;
            }
            if (cfgTemp.X < MinX)
            {
                MinX = cfgTemp.X;
            }
            if (cfgTemp.Z > MaxZ)
            {
                MaxZ = cfgTemp.Z;
            }
            if (cfgTemp.Z < MinZ)
            {
                MinZ = cfgTemp.Z;
            }
        }
    }

    public Newtonsoft.Json.Linq.JObject Serialize()
    {
        return null;
    }
}
