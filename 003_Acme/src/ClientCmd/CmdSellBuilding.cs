/*
 * Removes the building on an area in the area manager. On the map it then aims the camera at the
 * area, hides the players there and plays the building's destruction. The destroy callback
 * restores the area's display through DisplayByRule, turns the camera back to the player being
 * waited on, and releases the fight loop.
 */
using Acme.Client.Svc;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich.Mgr;
using ProtoBuf;

namespace ClientCmd
{
    internal class CmdSellBuilding : Command<IExtensible>
    {
        public string AreaId;
        
        public CmdSellBuilding(int seatId, string areaId)
            : base(null)
        {
            this.SeatId = seatId;
            this.AreaId = areaId;
        }

        public int SeatId { get; set; }

        public override void ExecuteModel()
        {
            FightSvc.Instance.GetAreaMgr().DestroyBuilding(AreaId);
        }

        public override void ExecuteView()
        {
            var mapView = Fight3DWorldMgr.Instance.GetMap();
            mapView.CamreaAimsAtArea(AreaId);
            AreaView targetAreaView = mapView.GetArea(AreaId);
            // Without an area view there is nothing to animate, so the loop is released here.
            if (targetAreaView == null)
            {
                FightLoop.Instance.IsExecuting = false;
                return;
            }
            // Players on the area stay hidden while the building is destroyed; DisplayByRule in
            // the callback restores the area's display afterwards.
            mapView.HidePlayerShowBuilding(AreaId);
            mapView.DestroyBuilding(AreaId, delegate
            {
                mapView.DisplayByRule(AreaId);
                mapView.CamreaAimsAtPlayer(FightSvc.Instance.GetCurWaitOpPlayerSeatId());
                FightLoop.Instance.IsExecuting = false;
            });
            // Ends the force-sell head animation right away, without waiting for the destroy
            // animation.
            FightPlayerView targetPlayerView = mapView.GetPlayer(FightSvc.Instance.GetCurWaitOpPlayerSeatId());
            targetPlayerView.ExitHeadAnimation(FightPlayerHeadCanvas.ForceSellFinish);
        }
    }
}
