/*
 * Moves a seat to another area: ExecuteModel writes the destination into the player's Loc, and
 * ExecuteView aims the camera at the player and plays the teleport. The player's shadow is hidden
 * during the move, and the area display is refreshed for both the departure and the arrival area.
 */
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;

namespace ClientCmd
{
    internal class CmdTeleportation : Command<FC_Fight_Skip>
    {
        public CmdTeleportation(FC_Fight_Skip op)
            : base(op)
        {
        }

        public override void ExecuteModel()
        {
            FightPlayerModel fightPlayerMo = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
            fightPlayerMo.Loc = CommandData.ToAreaId;
        }

        public override void ExecuteView()
        {
            var mapView = Fight3DWorldMgr.Instance.GetMap();
            mapView.CamreaAimsAtPlayer(CommandData.SeatId);
            FightPlayerView targetPlayerView = mapView.GetPlayer(CommandData.SeatId);
            if (targetPlayerView != null)
            {
                // Refreshes the area the view is on before the teleport starts; the destination is
                // refreshed once the teleport calls back.
                mapView.DisplayByRule(targetPlayerView.CurAreaId);
                targetPlayerView.SetShadowActive(false);
                targetPlayerView.Teleport(CommandData.ToAreaId, delegate
                {
                    //显示玩家的影子
                    targetPlayerView.SetShadowActive(true);
                    mapView.DisplayByRule(CommandData.ToAreaId);
                    FightLoop.Instance.IsExecuting = false;
                });
            }
            else
            {
                // With no player view there is nothing to animate, so the loop is released at
                // once.
                FightLoop.Instance.IsExecuting = false;
            }
        }
    }
}
