/*
 * Adds an extend building to an area from a server message: ExecuteModel stores it in the area
 * manager, and ExecuteView reads that stored model back to build the 3D object, so the model step
 * must run first.
 */
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Client.Svc;
using UnityEngine;
using Acme.Client.FightModel;

namespace ClientCmd
{
    class CmdBuyExtendBuilding : Command<FC_Fight_BuyExtendBuilding>
    {
        private FC_Fight_BuyExtendBuilding Op;

        public CmdBuyExtendBuilding(FC_Fight_BuyExtendBuilding op)
            : base(op)
        {
            Op = op;
        }

        public override void ExecuteModel()
        {
            Singleton<FightSvc>.Instance.GetAreaMgr().CreateExtendBuilding(Op.AreaLoc, Op.ExtendBuildingId);            
        }

        public override void ExecuteView()
        {
            CreateBuildingWithCamrea(Op.AreaLoc);
        }

		/// <summary>
		/// The camera aims at the area while the building is created; the callback redisplays the
		/// area, aims at the waiting player and clears IsExecuting.
		/// </summary>
		public void CreateBuildingWithCamrea(string areaId)
		{
			MapView mapView = Fight3DWorldMgr.Instance.GetMap();
            mapView.HidePlayerByArea(areaId);

			BuildingModel bm = Singleton<FightSvc>.Instance.GetAreaMgr().GetArea(areaId).GetExtendBuildingModel();
			mapView.CreateExtendBuilding(areaId, bm, delegate () {
                mapView.DisplayByRule(areaId);
                mapView.CamreaAimsAtPlayer(Singleton<FightSvc>.Instance.GetCurWaitOpPlayerSeatId());
				FightLoop.Instance.IsExecuting = false;

			});

			mapView.CamreaAimsAtArea(areaId);
		}
    }



}
