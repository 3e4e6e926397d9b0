/*
 * Sends named player actions to the server as analytics. A report is skipped once a specific
 * carbon has been passed, and also when LocalSvc already records that action name. Callers wrap a
 * key from the constants below in ReportPlayerAction and pass it to ReqReportPlayerAction; Init
 * and Clear do nothing.
 */
using Acme.Client.Net;
using Acme.Protoes;
using UnityEngine;
using Acme.Server.Common;

namespace Acme.Client.Svc
{
    /// <summary>
    /// Each key below is sent as the action name exactly as written; the summary text above it is
    /// not sent.
    /// </summary>
    class StatisticsSvc : Singleton<StatisticsSvc>
    {
        /// <summary>METRIC_LOGIN_FIRST_REWARD</summary>
        public static string 登陆奖励_新手登陆 = "登陆奖励_新手登陆";
        /// <summary>METRIC_LOGIN_NORMAL_REWARD</summary>
        public static string 登陆奖励_签到奖励 = "登陆奖励_签到奖励";
        /// <summary>METRIC_SURGE_EXPLORE_CLICK</summary>
        public static string 探索引导_探索按钮 = "探索引导_探索按钮";
        /// <summary>METRIC_SURGE_EXPLORE</summary>
        public static string 探索引导_一回探索 = "探索引导_一回探索";
        /// <summary>METRIC_SURGE_BAR_STORY</summary>
        public static string 进入第二关_点击故事 = "进入第二关_点击故事";
        /// <summary>METRIC_SURGE_BAR_CARBON</summary>
        public static string 进入第二关_点击第二关 = "进入第二关_点击第二关";
        /// <summary>METRIC_SURGE_CHOOSE</summary>
        public static string 进入第二关_角色_选择 = "进入第二关_角色_选择";
        /// <summary>METRIC_SURGE_CONFIRM</summary>
        public static string 进入第二关_角色_确定 = "进入第二关_角色_确定";
        /// <summary>引导模式</summary>
        public static string 玩家选择引导模式_1 = "玩家选择引导模式_1";
        /// <summary>引导方式</summary>
        public static string 玩家选择引导模式_2 = "玩家选择引导模式_2";
        /// <summary>进入第二关方式1</summary>
        public static string 玩家选择引导模式_3 = "玩家选择引导模式_3";

        public StatisticsSvc()
        {
        }

        public override void Init()
        {
        }

        public void Clear()
        {
        }

        public void ReqReportPlayerAction(ReportPlayerAction action)
        {
            Acme.Client.Entities.CarbonEntity guideCarbon = Acme.Server.Common.Singleton<CarbonSvc>.Instance.CarbonPool.GetCarbon(1004);
            // A null carbon, meaning one not in the pool, does not stop the report.
            if (guideCarbon != null && guideCarbon.Status == Carbon_CarbonStatus.CarbonStatus_Passed)
            {//引导关已经通关，不再统计
                return;
            }
            if (LocalSvc.Instance.GetIsRecordStatistics(action.ActionName))
            {
                return;
            }
            // Para is always the empty JSON object; only the action name varies.
            CS_Misc_ReportPlayerAction protoData = new CS_Misc_ReportPlayerAction()
            {
                ActionName = action.ActionName,
                Para = "{}",
            };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Misc.CMD_CS_Misc_ReportPlayerAction, protoData);
            // The name is recorded right after sending, before any reply, so a later call with the
            // same name returns early.
            LocalSvc.Instance.SetRecordStatistics(action.ActionName);
        }
    }

    public class ReportPlayerAction
    {
        public string ActionName;
        public ReportPlayerAction(string key)
        {
            ActionName = key;
        }
    }
}
