/*
 * Adds an extend building from a request built on the client rather than from a server message,
 * with the same flow as the server version: the area manager stores the building, then the view
 * rebuilds it from that stored model.
 */
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Client.Svc;
using UnityEngine;
using Acme.Client.FightModel;
using Acme.Server;

namespace ClientCmd
{
	class CmdClientBuyExtendBuilding : Command<ProtoBuf.IExtensible>
    {

		private string mAreaLoc;
		private int mExtendBuildingId;

		public CmdClientBuyExtendBuilding(ProtoBuf.IExtensible op)
            : base(op)
        {
        }

		/// <summary>
		/// Used for commands built on the client: the payload is null and the area and building id
		/// come from the arguments; only this constructor sets these fields.
		/// </summary>
		public CmdClientBuyExtendBuilding(string areaLoc, int buildingId)
			: base(null)
		{
			mAreaLoc = areaLoc;
			mExtendBuildingId = buildingId;
		}

        public override void ExecuteModel()
        {
			Singleton<FightSvc>.Instance.GetAreaMgr().CreateExtendBuilding(mAreaLoc, mExtendBuildingId);

        }

        public override void ExecuteView()
        {
			CreateBuildingWithCamrea(mAreaLoc);
        }




		/// <summary>
		/// The camera aims at the area right after creation starts; the callback redisplays it,
		/// aims at the waiting player and clears IsExecuting.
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
