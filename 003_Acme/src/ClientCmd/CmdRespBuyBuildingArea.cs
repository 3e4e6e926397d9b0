/*
 * Reacts to a buy-area response by ending the buy-area head animation on the player view for the
 * message's SeatId and releasing the fight loop at once; the model step is empty.
 */
using Acme.Protoes;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Rich.Def;

namespace ClientCmd
{
    internal class CmdRespBuyBuildingArea : Command<FC_Fight_BuyBuildingArea>
    {
        public CmdRespBuyBuildingArea(FC_Fight_BuyBuildingArea op)
            : base(op)
        {
        }

        public override void ExecuteModel()
        {
        }

        public override void ExecuteView()
        {
            var mapView = Fight3DWorldMgr.Instance.GetMap();
            FightPlayerView targetPlayerView = mapView.GetPlayer(CommandData.SeatId);
            targetPlayerView.ExitHeadAnimation(FightPlayerHeadCanvas.BuyAreaFinish);
            FightLoop.Instance.IsExecuting = false;
        }
    }
}
