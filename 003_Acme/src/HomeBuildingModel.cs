/*
 * Holds one building's config row, level and last-collect time in ticks. Production is worked out
 * on demand rather than stored: GetCollectCnt multiplies the current level's per-minute rate by
 * the minutes since the last collect. IsCanCollect compares that amount with 1, and IsFullCollect
 * compares it with the level's storage cap. Callers move the clock with UpdateLastCollectTicks and
 * raise the level with Upgrade.
 */
using System;
using Acme.Configs.Rich;
using Acme.Server.Common;
using Acme.Protoes;
using UnityEngine;

public class HomeBuildingModel
{
    /// <summary>
    /// Static building ids matched against Cfg.Id across the home map; they are mutable fields, not
    /// constants.
    /// </summary>
    public static int ID_起点 = 1;
    public static int ID_防卫所1号 = 2;
    public static int ID_防卫所2号 = 3;
    public static int ID_弹簧 = 4;
    public static int ID_城主府 = 11;
    public static int ID_铸币厂 = 12;
    public static int ID_演武场 = 13;
    public static int ID_校场 = 14;
    public static int ID_兵营 = 15;
    public static int ID_黄金台 = 16;
    public static int ID_求贤所 = 17;
    public static int ID_纳贤台 = 18;
    public static int ID_招贤馆 = 19;
    public static int ID_工坊 = 20;

    private int mLevel;

    public int Level
    {
        get { return mLevel; }
    }

    private HometownBuildingInfo mCfg;

    public HometownBuildingInfo Cfg
    {
        get { return mCfg; }
    }

    private long mLastCollectTicks;

    public long LastCollectTicks
    {
        get { return mLastCollectTicks; }
    }

    public HomeBuildingModel(int buildingId, int level = 1, long lastCollectTicks = 0)
    {
        HometownBuildingInfo cfgTemp = Singleton<HometownBuildingCfgCollection>.Instance.GetCfgRow(buildingId);
        mCfg = cfgTemp;
        mLevel = level;
        mLastCollectTicks = lastCollectTicks;
    }

    /// <summary>
    /// This overload leaves the last-collect ticks at 0.
    /// </summary>
    public HomeBuildingModel(HometownBuildingInfo cfg, int level = 1)
    {
        mCfg = cfg;
        mLevel = level;
    }

    public HomeBuildingModel(Hometown_BuildingData protoData)
    {
        int buildingId = protoData.BuildingId;
        HometownBuildingInfo cfgTemp = Singleton<HometownBuildingCfgCollection>.Instance.GetCfgRow(buildingId);
        mCfg = cfgTemp;
        mLevel = protoData.Level;
        mLastCollectTicks = protoData.LastCollectTime;
    }

    public bool IsCanCollect(DateTime nowTime)
    {
        bool isCanCollect = false;
        float prodCnt = GetCollectCnt(nowTime);
        if (prodCnt >= 1)
        {
            isCanCollect = true;
        }
        return isCanCollect;
    }

    public float GetCollectCnt(DateTime nowTime)
    {
        // Ticks of 0 map to DateTime.MinValue, so a building that was never collected reports a
        // very large amount. A rate of 2 per minute over 30 minutes gives 60, and the result is
        // not capped by MaxStorageCnt.
        DateTime lastCollectDateTime = new DateTime(mLastCollectTicks);
        TimeSpan elapsedTime = nowTime - lastCollectDateTime;
        HometownBuildingLvInfo curLv = Singleton<HometownBuildingLvCfgCollection>.Instance.GetLvInfo(mCfg.Id, mLevel);
        float prodCnt = curLv.GetProductCntPerMinute() * (float)elapsedTime.TotalMinutes;
        return prodCnt;
    }

    public bool IsFullCollect(DateTime nowTime)
    {
        bool isStorageCntFull = false;
        DateTime lastCollectDateTime = new DateTime(mLastCollectTicks);
        TimeSpan elapsedTime = nowTime - lastCollectDateTime;
        HometownBuildingLvInfo curLv = Singleton<HometownBuildingLvCfgCollection>.Instance.GetLvInfo(mCfg.Id, mLevel);
        float prodCnt = curLv.GetProductCntPerMinute() * (float)elapsedTime.TotalMinutes;
        // A zero rate never counts as full, even when the cap is 0.
        if (prodCnt > 0 && prodCnt >= curLv.MaxStorageCnt)
        {
            isStorageCntFull = true;
        }
        return isStorageCntFull;
    }

    public void UpdateLastCollectTicks(long ticks)
    {
        mLastCollectTicks = ticks;
    }

    public void Upgrade()
    {
        // The level rises by one and Cfg stays the same; no upper bound is checked here.
        mLevel += 1;
    }
}
