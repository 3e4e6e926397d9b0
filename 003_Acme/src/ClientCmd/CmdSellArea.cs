/*
 * Resets ownership of a sold area in the area manager. On the map it then plays the sell
 * animation, points the camera at the area while it runs, and ends the force-sell head animation
 * of the player being waited on. When the map's sell callback fires, the camera returns to that
 * player and the fight loop is released.
 */
using Acme.Client.Svc;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich.Mgr;
using ProtoBuf;

namespace ClientCmd
{
    internal class CmdSellArea : Command<IExtensible>
    {
        public string AreaId;

        public CmdSellArea(int seatId, string areaId)
            : base(null)
        {
            this.SeatId = seatId;
            AreaId = areaId;
        }

        public int SeatId { get; set; }

        public override void ExecuteModel()
        {
            // Passes 0 for the owner seat id and for the third argument.
            FightSvc.Instance.GetAreaMgr().SetOwnerSeatId(AreaId, 0, 0);
        }

        public override void ExecuteView()
        {
            var mapView = Fight3DWorldMgr.Instance.GetMap();
            mapView.SellArea(SeatId, AreaId, delegate
            {
                mapView.CamreaAimsAtPlayer(FightSvc.Instance.GetCurWaitOpPlayerSeatId());
                FightLoop.Instance.IsExecuting = false;
            });
            mapView.CamreaAimsAtArea(AreaId);
            FightPlayerView targetPlayerView = mapView.GetPlayer(FightSvc.Instance.GetCurWaitOpPlayerSeatId());
            targetPlayerView.ExitHeadAnimation(FightPlayerHeadCanvas.ForceSellFinish);
        }
    }
}
