/*
 * Holds one map area read from JSON. Deserialize copies Id, the NextId and PreviousId links that
 * chain areas into a path, the raw X/Y/Z coordinates and SystemBuildingId into private fields,
 * which the getters expose read-only.
 */
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

public class HomeAreaCfg : IJsonValueSerializable
{

    private int mId;
    private int mNextId;
    private int mPreviousId;
    private float mX;
    private float mY;
    private float mZ;
    /// <summary>
    /// Zero marks an area with no preset building, and HomeMapCfg takes the area with value 1 as
    /// the start area.
    /// </summary>
    private int mSystemBuildingId;

    public int Id { get { return mId; } }
    public int NextId { get { return mNextId; } }
    public int PreviousId { get { return mPreviousId; } }
    public float X { get { return mX; } }
    public float Y { get { return mY; } }
    public float Z { get { return mZ; } }
    public int SystemBuildingId { get { return mSystemBuildingId; } }

    public void Deserialize(Newtonsoft.Json.Linq.JObject rawData)
    {
        mId = (int)rawData["Id"];
        mNextId = (int)rawData["NextId"];
        mPreviousId = (int)rawData["PreviousId"];
        mX = (float)rawData["X"];
        mY = (float)rawData["Y"];
        mZ = (float)rawData["Z"];
        mSystemBuildingId = (int)rawData["SystemBuildingId"];
    }

    public Newtonsoft.Json.Linq.JObject Serialize()
    {
        return null;
    }
}
