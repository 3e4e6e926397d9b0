/*
 * Holds one hometown building definition read from a JSON row, with GetId returning the row's Id,
 * plus the items needed to create it.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;
using Acme.Server.Common;

namespace Acme.Configs.Rich
{
  public class HometownBuildingInfo : InfoBase
  {
    private int mId;
    private string mName = string.Empty;
    private string mDesc = string.Empty;
    private bool mCanCreate;
    private List<TidCnt> mCreateNeed = new List<TidCnt>();
    private string mClassName = string.Empty;
    private int mCollectTid;

    public HometownBuildingInfo()
      : base()
    {
    }

    public int Id { get { return mId; } }
    public string Name { get { return mName; } }
    public string Desc { get { return mDesc; } }
    public bool CanCreate { get { return mCanCreate; } }
    /// <summary>
    /// Returns the list itself, not a copy, so callers that modify it change the loaded
    /// configuration.
    /// </summary>
    public List<TidCnt> CreateNeed { get { return mCreateNeed; } }
    public string ClassName { get { return mClassName; } }
    public int CollectTid { get { return mCollectTid; } }

    #region InfoBase
    public override int GetId()
    {
      return mId;
    }
    #endregion //InfoBase

    public override void Deserialize(JObject rawData)
    {
      mId = rawData.GetValue<int>("Id");
      mName = rawData.GetValue<string>("Name");
      mDesc = rawData.GetValue<string>("Desc");
      mCanCreate = rawData.GetValue<bool>("CanCreate");

      var rawNeed = rawData.GetValue<JArray>("CreateNeed");
      // The foreach casts each CreateNeed element to JObject, so every element must be an object;
      // entries are added after any already in the list.
      foreach (JObject info in rawNeed)
      {
        mCreateNeed.Add(new TidCnt(info));
      }

      // ClassName alone gets an explicit empty default when the key is missing.
      mClassName = rawData.GetValue<string>("ClassName",string.Empty);

      mCollectTid = rawData.GetValue<int>("CollectTid");
    }
  }

}
