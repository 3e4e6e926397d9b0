/*
 * Extends the base item row with box settings: after the base Deserialize runs, DropId and the
 * IsSelectBox and IsLottery flags are read from ExtraData, while ClientAutoOpen comes from the
 * top-level row, with false as its default.
 */
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;
using Acme.Configs;

namespace Acme.Configs.Rich
{
  public class BoxItemInfo : ItemInfo
  {
    public int DropId;

    public bool mIsSelectBox;

    public bool mIsLottery;

    //是否从前端点击打开，即后端触发奖励，前端自动打开
    public bool ClientAutoOpen;

    public BoxItemInfo()
      : base()
    {
      mClassName = "BoxItemEntity";
    }

    public bool IsSelectBox { get { return mIsSelectBox; } set { mIsSelectBox = value; } }

    public bool IsLottery { get { return mIsLottery; } set { mIsLottery = value; } }

    public override void Deserialize(JObject rawData)
    {
      base.Deserialize(rawData);
      DropId = ExtraData.GetValue<int>("DropId");
      ClientAutoOpen = rawData.GetValue<bool>("ClientAutoOpen",false);

      JToken value = null;
      // Each flag is set only when its key exists in ExtraData; otherwise it keeps its current
      // value.
      if (ExtraData.TryGetValue("IsSelectBox", out value))
      {
        IsSelectBox = value.Value<bool>();
      }
      if (ExtraData.TryGetValue("IsLottery", out value))
      {
        IsLottery = value.Value<bool>();
      }
    }
  }
}
