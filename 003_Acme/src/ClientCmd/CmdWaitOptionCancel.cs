/*
 * Ends a wait op: it announces the cancelled op name, stops every player's head animation and
 * releases the fight loop.
 */
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;


namespace ClientCmd
{
    class CmdWaitOptionCancel : Command<FC_Fight_CancelWaitOp>
    {
        public CmdWaitOptionCancel(FC_Fight_CancelWaitOp op)
            : base(op)
        {
        }

        public override void ExecuteModel()
        {
            Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.WaitOptionCancel,
                new WaitOptionCancelEventData() {OptionName = CommandData.OpName});

            MapView _mapView = Fight3DWorldMgr.Instance.GetMap();
            // Clears the animations that CmdWaitOption started through CheckHeadAnimator.
            _mapView.AllPlayerExitHeadAnimation();

            FightLoop.Instance.IsExecuting = false;
        }
    }
}
