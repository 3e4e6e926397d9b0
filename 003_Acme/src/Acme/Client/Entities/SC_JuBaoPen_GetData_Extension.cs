/*
 * Extension methods that read a SC_JuBaoPen_GetData reply against the JuBaoPen config table, whose
 * rows unlock at set minutes of today's online time. GetCurTargetInfo walks the rows in ascending
 * minute order to find the next threshold not yet reached, and GetNextRefreshTime turns the gap to
 * it into a clock time. GetAwards instead walks the reply's own elements and collects awards that
 * are unpicked and whose time has passed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acme.Configs.Rich;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;

namespace Acme.Client.Entities
{
    public static class SC_JuBaoPen_GetData_Extension
    {
        public static DateTime GetNextRefreshTime(this SC_JuBaoPen_GetData data)
        {
            JuBaoPenInfo preInfo = null;
            var curInfo = GetCurTargetInfo(data, ref preInfo);
    
            // MaxValue marks that every threshold has already been passed.
            if (curInfo == null)
                return DateTime.MaxValue;
    
            var pickTime = TimeSpan.FromMinutes(curInfo.Minutes);
            var realSeconds = TimeSpan.FromSeconds(data.OnlineSecondsOfToday);
    
            // Example: with the next row at 30 minutes and 1500 seconds online, the gap is 5
            // minutes, so the result is now plus 5 minutes.
            var interval = pickTime - realSeconds;
    
            var now = Singleton<TimeSvc>.Instance.Now();
            return now + interval;
        }
    
        /// <summary>
        /// Returns the first row whose minutes exceed today's online time and leaves preInfo at the
        /// last row passed. For example, rows at 10, 30 and 60 minutes with 25 minutes online
        /// return the 30 row, with preInfo set to the 10 row.
        /// </summary>
        public static JuBaoPenInfo GetCurTargetInfo(this SC_JuBaoPen_GetData data, ref JuBaoPenInfo preInfo)
        {
            var realSeconds = TimeSpan.FromSeconds(data.OnlineSecondsOfToday);
            var allinfos = Singleton<JuBaoPenCfgCollection>.Instance.GetCfgMap().Values.OrderBy(x => x.Minutes);    
            foreach (var info in allinfos)
            {
                var pickTime = TimeSpan.FromMinutes(info.Minutes);
                if (pickTime > realSeconds)
                    return info;
    
                preInfo = info;
            }
    
            return null;
        }
    
        public static List<TC> GetAwards(this SC_JuBaoPen_GetData data)
        {
            var ret = new List<TC>();
    
            var realSeconds = TimeSpan.FromSeconds(data.OnlineSecondsOfToday);
    
            foreach (var one in data.ElemList)
            {            
                if (one.IsPicked)
                    continue;
    
                var cfg = Singleton<JuBaoPenCfgCollection>.Instance.GetCfgRow(one.Id);
                var needTime = TimeSpan.FromMinutes(cfg.Minutes);
    
                // Online time must strictly exceed the row's minutes; reaching it exactly does not
                // yet count.
                if (realSeconds <= needTime)
                    continue;
    
                ret.AddRange(one.Awards);
            }
    
            return ret;
        }
    }
}
