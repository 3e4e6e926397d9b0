/*
 * Holds an invite reward row: an id, a name, a description and a list of TidCnt awards.
 * Deserialize fills them, either when called directly or through the JObject constructor.
 */
using System.Collections.Generic;

using Newtonsoft.Json.Linq;


namespace Acme.Configs.Rich
{
  public class InviteAwardsInfo : InfoBase
  {
    public InviteAwardsInfo()
    {
    }

    public InviteAwardsInfo(JObject rawData)
    {
      // The field initializer for mAwards runs before this constructor body, so the list exists
      // when Deserialize fills it.
      Deserialize(rawData);
    }

    public int Id { get; set; }
    public string Name { get; set; }
    public string Desc { get; set; }

    public List<TidCnt> Awards
    {
      get { return mAwards; }
    }

    #region IServerConfigInfo
    override public int GetId()
    {
      return Id;
    }
    #endregion //IServerConfigInfo

    #region ISerializeBridge

    private List<TidCnt> mAwards = new List<TidCnt>();

    override public void Deserialize(JObject rawData)
    {
      this.Id = rawData["Id"].Value<int>();
      this.Name = rawData["Name"].Value<string>();
      this.Desc = rawData["Desc"].Value<string>();

      var awardsArray = rawData["Awards"].Value<JArray>();
      // Clearing first makes a repeated Deserialize replace the awards instead of appending to
      // them.
      mAwards.Clear();
      foreach (var item in awardsArray)
      {
        var tidCntInfo = new TidCnt();
        tidCntInfo.Deserialize(item.Value<JObject>());
        mAwards.Add(tidCntInfo);
      }
    }
    #endregion //ISerializeBridge
  }
}
