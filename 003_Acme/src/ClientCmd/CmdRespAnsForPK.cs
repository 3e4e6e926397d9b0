/*
 * Reacts to the PK answer by ending the meet head animation of the player the fight service is
 * waiting on, then releases the fight loop straight away. The seat comes from FightSvc, and the
 * message's contents are not read.
 */
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;

namespace ClientCmd
{
    internal class CmdRespAnsForPK : Command<FC_Fight_AnsForPK>
    {
        public CmdRespAnsForPK(FC_Fight_AnsForPK op)
            : base(op)
        {
        }

        public override void ExecuteModel()
        {
        }

        public override void ExecuteView()
        {
            var mapIns = Fight3DWorldMgr.Instance.GetMap();
            FightPlayerView targetPlayerView = mapIns.GetPlayer(FightSvc.Instance.GetCurWaitOpPlayerSeatId());
            targetPlayerView.ExitHeadAnimation(FightPlayerHeadCanvas.MeetFinish);
            FightLoop.Instance.IsExecuting = false;
        }
    }
}
