/*
 * Applies a card that destroys every building in an area group: the model removes them by group
 * id, and the view aims the camera at one area of the group before animating the destruction.
 */
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;

namespace ClientCmd
{
	class CmdCardDestroyBuildings : Command<FC_Fight_DistroyBuilding>
	{

		public CmdCardDestroyBuildings(FC_Fight_DistroyBuilding op)
			: base (op)
		{
		}

		public override void ExecuteModel()
		{
			Singleton<FightSvc>.Instance.GetAreaMgr().DestroyBuildingsByGroupId(CommandData.GroupId);
		}

		public override void ExecuteView()
		{
			MapView mapView = Fight3DWorldMgr.Instance.GetMap();

			MapTpl.BuildingAreaGroup areaGroup = Singleton<FightSvc>.Instance.GetMapMgr().MapCfg.AreaGroupIdDic[CommandData.GroupId];
			int listCount = areaGroup.AreaIdList.Count;
			// index is half the count rounded down and i counts from 1, so 5 areas aim at the
			// second area; with one area index is 0 and the camera is not moved here.
			int index = listCount / 2;
			int i = 0;
			foreach(string areaId in areaGroup.AreaIdList)
			{
				++i;
				if(i == index)
				{
					mapView.CamreaAimsAtArea(areaId);
					break;
				}
			}

			mapView.DestroyBuildingByGroupId(CommandData.GroupId, delegate () {
                mapView.CamreaAimsAtPlayer(Singleton<FightSvc>.Instance.GetCurWaitOpPlayerSeatId());
				FightLoop.Instance.IsExecuting = false;
			});

		}

	}

}
