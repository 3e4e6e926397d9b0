/*
 * Client-side logic for the "世界BOSS" time-limited activity. It reads that activity's config entry
 * to decide whether the activity is open, which page to show and which CarbonId to use today. It
 * also caches the latest server data in CurNianShouData. GetCarbonId reads that cache, so a
 * GetData reply must have arrived before it is called. Each reply logs the appearance window,
 * raises Event_NianShouDataChanged and then runs the one-shot callback.
 */
using System;
using UnityEngine;
using Acme.Server.Common;
using Acme.Client.Net;
using Acme.Protoes;
using Acme.Client.Entities;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;
using Acme.Configs;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;
namespace Acme.Client.Svc
{
    /// <summary>
    /// 世界BOSS(巡捕房的年兽)
    /// </summary>
    class WorldBossSvc : Singleton<WorldBossSvc>
    {
        /// <summary>The time-limited activity's name in the activity table.</summary>
        public const string ACTIVI_NAME = ActivitySvc.TimeLimitActivKey_WorldBoss;

        /// <summary>
        /// Null until the first RespGetData, and GetCarbonId dereferences it.
        /// </summary>
        public GNianShou_Data CurNianShouData;

        public WorldBossSvc()
        {

        }


        public override void Init()
        {
            NetSvc.SocketSvcInstance.AddCommand(new Command<Protoes.SC_GNianShou_GetData>(Protoes.CMD_GNianShou.CMD_SC_GNianShou_GetData, RespGetData));

        }

        public void Clear()
        {
          
        }


        public EPageId GetPageId()
        {
            var info = TimeLimitActivityCfgCollection.Instance.GetInfoByName("世界BOSS");
            // The page name comes from the entry's Para "PageId", defaulting to "WorldBossPage".
            // Enum.Parse throws if the name is not an EPageId member.
            var pageName = info.Para.GetValue<string>("PageId", "WorldBossPage");
            EPageId pageId = (EPageId)Enum.Parse(typeof(EPageId), pageName);
            return pageId;
        }


        public bool IsWorldBossOpening(bool showToast = true)
        {
            // Development mode skips the time check and the toast entirely.
            if(AppEnv.Instance.开发模式)
            {
                return true;
            }
            // Checks against TimeSvc's server-adjusted time, not the raw local clock.
            if (!TimeLimitActivityCfgCollection.Instance.IsDuring("世界BOSS", TimeSvc.Instance.Now()))
            {
                if (showToast)
                {
                    AppEnv.Instance.ShowToast(RichString.活动暂未开放);
                }
                return false;
            }
            return true;
        }
         public int GetCarbonId()
        {
            var info = TimeLimitActivityCfgCollection.Instance.GetInfoByName("世界BOSS");
            // Days since the event start by calendar date; Math.Abs keeps a negative difference
            // usable as an index.
            int dayCnt = (TimeSvc.Instance.Now().Date - info.StartTime.Date).Days;
            dayCnt = Math.Abs(dayCnt);
            int carbonId = 0;

            // A missing or empty "CarbonIds" array yields 0.
            var carbonIds = info.Para.GetValue<JArray>("CarbonIds", new JArray());
            if (carbonIds.Count == 0)
                return carbonId;
            // The list cycles by day. With 3 entries, day 7 picks index 7 % 3 = 1.
            var item = carbonIds[dayCnt % carbonIds.Count];
            if (item == null)
                return carbonId;
            var status = CurNianShouData.GetStatus();

            // An alive boss reads the "Alive" field. Not-born and dead states read "Other". Any
            // other status, or an empty field, returns 0. Convert.ToInt32 throws on a non-numeric
            // string.
            if (status == GNianShou_Data_Extension.NianShouStatus.NianShou_Alive)
            {
                var carbonIdStr = item.Value<string>("Alive");
                if (!string.IsNullOrEmpty(carbonIdStr))
                {
                    carbonId = Convert.ToInt32(carbonIdStr);
                }
            }
            if (status == GNianShou_Data_Extension.NianShouStatus.NianShou_NotBorn
                || status == GNianShou_Data_Extension.NianShouStatus.NianShou_Dead)
            {
                var carbonIdStr = item.Value<string>("Other");
                if (!string.IsNullOrEmpty(carbonIdStr))
                {
                    carbonId = Convert.ToInt32(carbonIdStr);
                }
            }
            return carbonId;
        }

        #region  本地事件  
        /// <summary>
        /// Raised on every GetData reply, including replies with no pending callback.
        /// </summary>
        public event Action<SC_GNianShou_GetData> Event_NianShouDataChanged;
        #endregion

        #region 网络协议
        /// <summary>
        /// 请求年兽数据
        /// </summary>
        public void ReqGetData(Action<SC_GNianShou_GetData> cb)
        {
            // Replaces any callback still waiting for a reply.
            mCb_GetData = cb;

            var prot = new Protoes.CS_GNianShou_GetData();
            NetSvc.SocketSvcInstance.SendProtoData(Protoes.CMD_GNianShou.CMD_CS_GNianShou_GetData, prot);
        }

        #region 回退函数
        private void RespGetData(SocketSvc session, string cmdId, Protoes.SC_GNianShou_GetData protoData)
        {
            CurNianShouData = protoData.Data;
            // Logs the appearance window from CurNianShouData as month/day hour:minute.
            UnityEngine.Debug.Log("此次世界Boss出现时间为：  " + CurNianShouData.FromTime().ToString("MM/dd HH:mm") + "  --  " + CurNianShouData.ToTime().ToString("MM/dd HH:mm"));
            // Listeners are notified before the one-shot callback runs.
            if (Event_NianShouDataChanged != null) Event_NianShouDataChanged(protoData);

            if (mCb_GetData != null)
            {
                mCb_GetData(protoData);
                mCb_GetData = null;
            }
        }
        private Action<SC_GNianShou_GetData> mCb_GetData;
        #endregion
        #endregion
    }
}
