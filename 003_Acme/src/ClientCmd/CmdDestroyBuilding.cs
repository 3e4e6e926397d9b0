/*
 * Destroys a single building from a command built on the client, with a null payload and an area
 * id: the model removes it from the area manager, and the view aims at the area and plays the
 * destruction.
 */
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;

namespace ClientCmd
{
	class CmdDestroyBuilding : Command<ProtoBuf.IExtensible>
    {
		public string AreaId;


		public CmdDestroyBuilding(string areaId)
			: base (null)
		{
			AreaId = areaId;
		}


        public override void ExecuteModel()
        {
            Singleton<FightSvc>.Instance.GetAreaMgr().DestroyBuilding(AreaId);
        }

        public override void ExecuteView()
        {
            MapView mapView = Fight3DWorldMgr.Instance.GetMap();

            mapView.CamreaAimsAtArea(AreaId);

            AreaView area = mapView.GetArea(AreaId);
			// If the area view is missing, the method releases
			// FightLoop.IsExecuting and returns.
			if(null == area)
			{
				FightLoop.Instance.IsExecuting = false;
				return;
			}

			// Players in the area are hidden so the building shows during the animation; the
			// callback redisplays the area by rule and returns the camera to the waiting player.
			mapView.HidePlayerShowBuilding(AreaId);
			mapView.DestroyBuilding(AreaId, delegate () {

				mapView.DisplayByRule(AreaId);
                mapView.CamreaAimsAtPlayer(Singleton<FightSvc>.Instance.GetCurWaitOpPlayerSeatId());
                FightLoop.Instance.IsExecuting = false;
            });

        }



	}



}
