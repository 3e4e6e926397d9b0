/*
 * Builds a feng shui building at a location: the feng shui area manager creates it from the craft
 * id, and the view fetches that stored model to create the 3D object.
 */
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;


namespace ClientCmd
{
	class CmdCreateFengShuiBuilding: Command<FC_Fight_ConstructCraft>
	{
		public CmdCreateFengShuiBuilding(FC_Fight_ConstructCraft protobuf): base (protobuf)
		{

		}

		public override void ExecuteModel()
        {
            Singleton<FightSvc>.Instance.GetFSAreaMgr().CreateBuilding(CommandData.Loc, CommandData.CraftId);
        }

		public override void ExecuteView()
        {
			FSBuildingModel model = Singleton<FightSvc>.Instance.GetFSAreaMgr().GetArea(CommandData.Loc).GetFSBuildingModel();


			MapView mapView = Fight3DWorldMgr.Instance.GetMap();

			mapView.CreateFengShuiBuilding(CommandData.Loc, model, delegate() {

				mapView.CamreaAimsAtPlayer(Singleton<FightSvc>.Instance.GetCurWaitOpPlayerSeatId());
				FightLoop.Instance.IsExecuting = false;

            });
            // Called after creation starts, so the camera watches the area; the callback moves it
            // to the waiting player and finishes the command.
            mapView.CamreaAimsAtFengShuiArea(CommandData.Loc);

        }
	}

}
