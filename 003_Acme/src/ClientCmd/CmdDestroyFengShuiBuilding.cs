/*
 * Removes a feng shui building: the model drops it from the feng shui area manager, and the view
 * washes the area out while the camera is darkened.
 */
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;

namespace ClientCmd
{
    class CmdDestroyFengShuiBuilding : Command<FC_Fight_DestoryCraft>
    {
        public CmdDestroyFengShuiBuilding(FC_Fight_DestoryCraft protobuf) : base (protobuf) {}


        public override void ExecuteModel()
        {
            Singleton<FightSvc>.Instance.GetFSAreaMgr().DestroyBuilding(CommandData.Loc);
        }

        public override void ExecuteView()
        {
            MapView mapView = Fight3DWorldMgr.Instance.GetMap();
            mapView.CamreaAimsAtFengShuiArea(CommandData.Loc);

            FCamPivotScript cam = Fight3DWorldMgr.Instance.GetCamPivotScript();
            // The camera stays dark for the whole wash out; Light, the camera move to the waiting
            // player and clearing IsExecuting all happen in the callback.
            cam.Dark();
            mapView.WashOutFsArea(0, CommandData.Loc, delegate () 
            {
                mapView.CamreaAimsAtPlayer(Singleton<FightSvc>.Instance.GetCurWaitOpPlayerSeatId());
                FightLoop.Instance.IsExecuting = false;
                cam.Light();
            });
        }

    }

}
