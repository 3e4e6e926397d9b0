/*
 * Extension methods that classify a GNianShou_Data record using the time-limited activity config
 * found by name and the current time from TimeSvc. GetStatus checks in a fixed order: the activity
 * window first, then the record's own time window, then its Hp. Hp only matters while both windows
 * contain the current time.
 */
using System;
using System.Linq;
using Acme.Server.Common;
using Acme.Protoes;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;

namespace Acme.Client.Entities
{
    public static class GNianShou_Data_Extension
    {
       
        public enum NianShouStatus
        {
            ActivityNotOpenYet,  // 活动未开始
            ActivityClosed,  // 活动已结束
            NianShou_NotBorn,  // 年兽未出生
            NianShou_Alive,  // 年兽存活
            NianShou_Dead,   // 年兽死亡
        }

        public static NianShouStatus GetStatus(this GNianShou_Data data)
        {
            TimeLimitActivityInfo activityCfg = Server.Common.Singleton<TimeLimitActivityCfgCollection>.Instance.GetInfoByName("世界BOSS");
            DateTime now = TimeSvc.Instance.Now();
            if (activityCfg == null || now < activityCfg.StartTime)
                return NianShouStatus.ActivityNotOpenYet;
            if (now > activityCfg.EndTime)
                return NianShouStatus.ActivityClosed;
            // Both bounds are inclusive, and a time past ToTime is also reported as
            // NianShou_NotBorn.
            if (now < data.FromTime() || now > data.ToTime())
                return NianShouStatus.NianShou_NotBorn;
            if (data.Hp <= 0)
                return NianShouStatus.NianShou_Dead;
            return NianShouStatus.NianShou_Alive;
        }

        public static DateTime FromTime(this GNianShou_Data data)
        {
            // The stored long is read as DateTime ticks, in 100-nanosecond units.
            var from = new DateTime(data.FromTime);
            return from;
        }
        public static DateTime ToTime(this GNianShou_Data data)
        {
            var to = new DateTime(data.ToTime);
            return to;
        }
    }
}
