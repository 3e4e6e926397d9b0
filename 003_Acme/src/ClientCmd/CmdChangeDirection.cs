/*
 * Turns the arrow of a direction building: the model stores the new next area on the building in
 * AreaLoc, and the view animates the turn, then makes each showable player in that area face the
 * new direction.
 */
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;

namespace ClientCmd
{
	class CmdChangeDirection : Command<FC_Fight_ChangeDirection>
	{
		public CmdChangeDirection(FC_Fight_ChangeDirection protobuf)
			: base (protobuf)
		{
		
		}

		public override void ExecuteModel()
		{
			Acme.Client.FightModel.BuildingModel bm = Singleton<FightSvc>.Instance.GetAreaMgr().GetArea(CommandData.AreaLoc).GetBuildingModel();
            bm.NextAreaId = CommandData.ToAreaLoc;
		}

		public override void ExecuteView()
		{
			MapView mapView = Fight3DWorldMgr.Instance.GetMap();

			mapView.CamreaAimsAtArea(CommandData.AreaLoc );


			AreaView area = mapView.GetArea(CommandData.AreaLoc);			
			BuildingView building = area.GetBuilding();

			building.ChangeDirection(CommandData.AreaLoc, CommandData.ToAreaLoc, delegate () {
				
              	// Players with no view are skipped; afterwards the camera returns to the player
              	// waiting to act and the command is marked done.
              	foreach(Acme.Client.FightModel.FightPlayerModel playerModel in Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetPlayerByAreaIdCanShow(CommandData.AreaLoc))
              	{
					FightPlayerView pv = mapView.GetPlayer(playerModel.SeatId);
					if(null != pv)
					{
						pv.LookAtNextArea();
					}
				}

				mapView.CamreaAimsAtPlayer(Singleton<FightSvc>.Instance.GetCurWaitOpPlayerSeatId() );

				FightLoop.Instance.IsExecuting = false;

            });

		}

	}

}
