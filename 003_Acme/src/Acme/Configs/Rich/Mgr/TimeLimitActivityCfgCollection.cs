/*
 * Loads TimeLimitActivityCfg rows, indexes them by Name, and answers whether a given time falls
 * inside an activity's window or after it.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich.Mgr
{
    public class TimeLimitActivityCfgCollection : CfgCollectionBase<TimeLimitActivityCfgCollection, TimeLimitActivityInfo>
    {
        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "TimeLimitActivityCfg");
            foreach (var keyValue in mDataMap)
            {
                var info = keyValue.Value;
                mNameElemMap.Add(info.Name, info);
            }
        }

        /// <summary>
        /// Filled after the base load; two activities with the same Name make Add throw.
        /// </summary>
        private Dictionary<string, TimeLimitActivityInfo> mNameElemMap = new Dictionary<string, TimeLimitActivityInfo>();
        /// <summary>
        /// Both bounds are exclusive, so a time equal to StartTime or to EndTime does not count as
        /// during. An unknown name returns false.
        /// </summary>
        public bool IsDuring(string name, DateTime tragetTime)
        {
            var actInfo = GetInfoByName(name);
            if (actInfo == null)
            {
                return false;
            }
            return tragetTime > actInfo.StartTime && tragetTime < actInfo.EndTime;
        }

        /// <summary>
        /// True only strictly after EndTime; at exactly EndTime, neither IsDuring nor IsExpired is
        /// true. An unknown name also returns false, so it reads as not expired.
        /// </summary>
        public bool IsExpired(string name, DateTime tragetTime)
        {
            var actInfo = GetInfoByName(name);
            if (actInfo == null)
            {
                return false;
            }
            return tragetTime > actInfo.EndTime;
        }

        public TimeLimitActivityInfo GetInfoByName(string name)
        {
            if (mNameElemMap.ContainsKey(name))
            {
                return mNameElemMap[name];
            }
            return null;
        }
    }
}
