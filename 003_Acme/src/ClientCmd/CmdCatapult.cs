/*
 * Moves a player to another area by catapult: the model sets the player's location to the target
 * area at once, while the view runs the launch from the area where the player view still stands.
 */
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;

namespace ClientCmd
{
	class CmdCatapult : Command<FC_Fight_Skip>
	{
		public CmdCatapult(FC_Fight_Skip op)
			: base (op)
        {
        }

        public override void ExecuteModel()
        {
            FightPlayerModel playerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
            playerModel.Loc = CommandData.ToAreaId;
        }

		public override void ExecuteView()
		{
			MapView mapView = Fight3DWorldMgr.Instance.GetMap();

			mapView.CamreaAimsAtPlayer( CommandData.SeatId);

			FightPlayerView playerView = mapView.GetPlayer(CommandData.SeatId);
			// With no player view the command finishes without animation.
			if(null != playerView)
			{
                mapView.DisplayByRule(playerView.CurAreaId);
				playerView.SetShadowActive(false);

				// The building in the player's current area plays its work animation as the launch
				// starts; the shadow is hidden in flight and restored in the callback.
				AreaView area = mapView.GetArea(playerView.CurAreaId);
				BuildingView bv = area.GetBuilding();
                bv.Work();

				playerView.Catapult(CommandData.ToAreaId, delegate () {
					playerView.SetShadowActive(true);

                    mapView.DisplayByRule(CommandData.ToAreaId);

					FightLoop.Instance.IsExecuting = false;
				});
			}
			else
			{
				FightLoop.Instance.IsExecuting = false;
			}
		}

	}

}
