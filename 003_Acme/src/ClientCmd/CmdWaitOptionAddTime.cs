/*
 * Extends the deadline of the current wait op when a server add-time message carries the same
 * WaitId, then raises WaitOptionAddTime so listeners can refresh; when no wait is stored or the
 * ids differ, nothing changes.
 */
using Acme.Client.Rich;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;


namespace ClientCmd
{
    class CmdWaitOptionAddTime : Command<FC_Fight_AddWaitTime>
    {
        public static readonly string SEE_FIGHTCARD = "查看情报";
        public static readonly string SEE_MAP = "查看土地";
        public static readonly string SEE_ACTIONCARD = "查看行动卡";
        public static readonly string SEE_BUILDING = "查看建造";
        public static readonly string SEE_BATTLE = "查看决斗前";

        public CmdWaitOptionAddTime(FC_Fight_AddWaitTime op)
            : base(op)
        {
        }

        public override void ExecuteModel()
        {
            WaitOption waitOp = Singleton<FightSvc>.Instance.WaitOp;
            if (waitOp != null && waitOp.WaitId == CommandData.WaitId)
            {
                Singleton<FightSvc>.Instance.WaitOp.ExpireTimestamp = CommandData.ExpireTimestamp;
                Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.WaitOptionAddTime, null);
            }

            // Released whether or not the ids matched, so a stale message cannot stall the loop.
            FightLoop.Instance.IsExecuting = false;
        }
    }
}
