/*
 * Describes one level of a hometown building, parsed from a JSON row. Deserialize derives the
 * row's Id from BuildingId and Level through GenId, the same formula the collection's GetLvInfo
 * uses, so loaded rows and lookups agree. The row also carries upgrade costs, drop ids, production
 * settings for GetProductCntPerMinute and four per-league hero ids for GetHeroIdByLeague.
 */
using System.Collections.Generic;

using Newtonsoft.Json.Linq;

using Acme.Server.Common.Extend;
using Acme.Server.Common;

namespace Acme.Configs.Rich
{
  public class HometownBuildingLvInfo  : InfoBase
  {
    private int mId;
    private int mBuildingId;
    private int mLevel;
    private string mName = string.Empty;
    private bool mCanUpgrade;
    private List<TidCnt> mUpgradeNeed = new List<TidCnt>();
    private List<TidCnt> mUpgradeNeed2 = new List<TidCnt>();
    private JObject mPara;
    private int mCostBingLi_OnIntrude;

    //通关掉落
    private int mPassDropId;
    //进入掉落
    private int mEnterDropId;

    //预设体名
    private string mPrefabName;

    //对应产出的物品
    private TidCnt mProductItem = new TidCnt();
    //对应的产出周期
    private int mProductDuration_Hours;
    //容量
    private int mMaxStorageCnt;

    private int mHeroId_Wei;
    private int mHeroId_Shu;
    private int mHeroId_Wu;
    private int mHeroId_Qun;

    //武技副本等级限制
    private int mCZFLevelLimit;

    //缩放因子
    private float mScaleFactor = 1;

    //升级描述
    private string mUpgradeDesc = string.Empty;
    private string mIcon = string.Empty;

    public HometownBuildingLvInfo()
      : base()
    {
    }

    #region methods
    /// <summary>
    /// Packs building id and level into one key as buildId * 100 + lv, so building 12 at level 3
    /// gives 1203. The key is unique only while levels stay between 0 and 99: building 1 at level
    /// 100 gives 200, the same as building 2 at level 0.
    /// </summary>
    public static int GenId(int buildId, int lv)
    {
      return buildId * 100 + lv;
    }
    #endregion

    #region Properties
    public int Id { get { return mId; } }
    public int BuildingId { get { return mBuildingId; } }
    public int Level { get { return mLevel; } }
    public string Name { get { return mName; } }
    public bool CanUpgrade { get { return mCanUpgrade; } }
    public List<TidCnt> UpgradeNeed { get { return mUpgradeNeed; } }
    public List<TidCnt> UpgradeNeed2 { get { return mUpgradeNeed2; } }
    public JObject Para { get { return mPara; } }
    public int CostBingLi_OnIntrude { get { return mCostBingLi_OnIntrude; } }

    public int PassDropId { get { return mPassDropId; } }
    public int EnterDropId { get { return mEnterDropId; } }
    
    public string PrefabName { get { return mPrefabName; } }

    public TidCnt ProductItem { get { return mProductItem; } }
    public int ProductDuration_Hours { get { return mProductDuration_Hours; } }
    public int MaxStorageCnt { get { return mMaxStorageCnt; } }

    public float ScaleFactor { get { return mScaleFactor; } }
    public string UpgradeDesc { get { return mUpgradeDesc; } }

    public int CZFLevelLimit { get { return mCZFLevelLimit; } }

    public string Icon { get { return mIcon; } }
    #endregion Properties

    #region InfoBase
    public override int GetId()
    {
      return mId;
    }

    public override void Deserialize(JObject rawData)
    {
      mBuildingId = rawData.GetValue<int>("BuildingId");
      mLevel = rawData.GetValue<int>("Level");
      // The Id is not read from the row; it is derived here and must be computed after BuildingId
      // and Level are set, matching what GetLvInfo computes for lookups.
      mId = GenId(mBuildingId, mLevel);
      mName = rawData.GetValue<string>("Name");
      mCanUpgrade = rawData.GetValue<bool>("CanUpgrade");
      var rawUpgradeNeed = rawData.GetValue<JArray>("UpgradeNeed");
      foreach (JObject upgradeInfo in rawUpgradeNeed)
      {
        mUpgradeNeed.Add(new TidCnt(upgradeInfo));
      }
      var rawUpgradeNeed2 = rawData.GetValue<JArray>("UpgradeNeed2");
      foreach (JObject upgradeInfo in rawUpgradeNeed2)
      {
        mUpgradeNeed2.Add(new TidCnt(upgradeInfo));
      }
      mPara = rawData.GetValue<JObject>("Para");
      mCostBingLi_OnIntrude = rawData.GetValue<int>("CostBingLi_OnIntrude", 0);

      mPassDropId = rawData.GetValue<int>("PassDropId");
      mEnterDropId = rawData.GetValue<int>("EnterDropId");

      mPrefabName = rawData.GetValue<string>("PrefabName");

      // ProductItem is replaced only when its Tid is non-empty, so a row with an empty Tid keeps
      // the default TidCnt from the field initializer; the ProductItem object itself must still be
      // present in the row.
      JObject rawProductItem = rawData.GetValue<JObject>("ProductItem");
      string tid = rawProductItem.GetValue<string>("Tid", string.Empty);
      if (!string.IsNullOrEmpty(tid))
      {
        mProductItem = new TidCnt(rawProductItem);
      }
      mProductDuration_Hours = rawData.GetValue<int>("ProductDuration_Hours");

      mHeroId_Wei = rawData.GetValue<int>("HeroId_Wei");
      mHeroId_Shu = rawData.GetValue<int>("HeroId_Shu");
      mHeroId_Wu = rawData.GetValue<int>("HeroId_Wu");
      mHeroId_Qun = rawData.GetValue<int>("HeroId_Qun");

      // The initializer value of 1 holds only until this line overwrites it with what the row
      // gives.
      mScaleFactor = rawData.GetValue<float>("ScaleFactor");
      mMaxStorageCnt = rawData.GetValue<int>("MaxStorageCnt");

      mUpgradeDesc = rawData.GetValue<string>("UpgradeDesc");

      mCZFLevelLimit = rawData.GetValue<int>("CZFLevelLimit");

      mIcon = rawData.GetValue<string>("Icon");
    }
    #endregion //InfoBase

    /// <summary>
    /// Spreads the item count over the production period in minutes with float division, so 120
    /// items every 2 hours gives 120 / 120 = 1.0; a zero or negative period returns 0 instead of
    /// dividing.
    /// </summary>
    public float GetProductCntPerMinute()
    {
      if (mProductDuration_Hours > 0)
        return mProductItem.Cnt / (mProductDuration_Hours * 60.0f);
      return 0.0f;
    }

    /// <summary>
    /// Maps leagues 1 to 4 onto the Wei, Shu, Wu and Qun hero ids; any other league returns 0.
    /// </summary>
    public int GetHeroIdByLeague(int league)
    {
      int heroId = 0;
      switch (league)
      {
        case 1: heroId = mHeroId_Wei; break;
        case 2: heroId = mHeroId_Shu; break;
        case 3: heroId = mHeroId_Wu; break;
        case 4: heroId = mHeroId_Qun; break;
      }
      return heroId;
    }
  }
}
