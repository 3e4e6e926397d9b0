/*
 * Applies a building purchase: the model step creates one building per area, pairing
 * AreaLocList[i] with BuildingIdList[i]. The view step draws each new building, but only the first
 * one moves the camera. That first building's completion callback aims the camera back at the
 * waiting player, writes one fight record for the whole purchase and clears IsExecuting. Later
 * buildings only hide players on their area and apply DisplayByRule when done.
 */
using Acme.Client.FightModel;
using Acme.Protoes;
using ClientCmd;
using System.Collections.Generic;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Svc;
using Acme.Server.Common;
namespace ClientCmd
{
	internal class CmdBuyBuilding : Command<FC_Fight_BuyBuildings>
	{
		private FC_Fight_BuyBuildings Op;
		public CmdBuyBuilding(FC_Fight_BuyBuildings op) : base(op)
		{
			this.Op = op;
		}

		public override void ExecuteModel()
		{
			// BuildingIdList is indexed by the same i, so it needs at least as many entries as
			// AreaLocList.
			for (int i = 0; i < this.Op.AreaLocList.Count; i++)
			{
				Singleton<FightSvc>.Instance.GetAreaMgr().CreateBuilding(this.Op.AreaLocList[i], this.Op.BuildingIdList[i]);
			}
		}
		public override void ExecuteView()
		{
			for (int i = 0; i < this.Op.AreaLocList.Count; i++)
			{
				if (i == 0)
				{
					this.CreateBuildingWithCamrea(this.Op.AreaLocList[i]);
				}
				else
				{
					this.CreateBuildingWithOutCamrea(this.Op.AreaLocList[i]);
				}
			}
		}
		public override void ExecuteRecord()
		{
			int seatId = CommandData.SeatId;
			string text = string.Empty;
			FightPlayerModel fightPlayerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(seatId);
			if (fightPlayerModel != null)
			{
				text = fightPlayerModel.GetColorfulName() + ":";
			}
			// Counts purchases per building id: ids [3, 3, 5] give {3: 2, 5: 1}.
			Dictionary<int, int> countById = new Dictionary<int, int>();
			foreach (int buildingId in this.Op.BuildingIdList)
			{
				if (!countById.ContainsKey(buildingId))
				{
					countById.Add(buildingId, 1);
				}
				else
				{
					countById[buildingId] = countById[buildingId] + 1;
				}
			}
			string buildingsText = string.Empty;
			int writtenCount = 0;
			// Each entry becomes its count, the literal "个", then the config name. A comma follows
			// every entry but the last, so two entries give "2个A,1个B".
			foreach (KeyValuePair<int, int> entry in countById)
			{
				BuildingInfo cfgRow = Singleton<BuildingCfgCollection>.Instance.GetCfgRow(entry.Key);
				buildingsText = string.Concat(new object[]
				{
					buildingsText,
					entry.Value,
					"个",
					cfgRow.Name
				});
				writtenCount++;
				if (writtenCount != countById.Count)
				{
					buildingsText += ",";
				}
			}
			text += string.Format(Singleton<ClientFightRecordCollection>.Instance.GetValueByKey("Key_CmdBuyBuilding"), buildingsText);
			base.DispatchRecord(text, 0);
		}
		public void CreateBuildingWithCamrea(string areaId)
		{
			MapView map = Fight3DWorldMgr.Instance.GetMap();
			map.HidePlayerByArea(areaId);
			BuildingModel buildingModel = Singleton<FightSvc>.Instance.GetAreaMgr().GetArea(areaId).GetBuildingModel();
			map.CreateBuilding(areaId, buildingModel, delegate
			{
				map.DisplayByRule(areaId);
				map.CamreaAimsAtPlayer(Singleton<FightSvc>.Instance.GetCurWaitOpPlayerSeatId());
				this.ExecuteRecord();
				FightLoop.Instance.IsExecuting = false;
			});
			// Issued after CreateBuilding is started, so the camera turns to the area as the
			// building goes up.
			map.CamreaAimsAtArea(areaId);
		}
		public void CreateBuildingWithOutCamrea(string areaId)
		{
			MapView map = Fight3DWorldMgr.Instance.GetMap();
			map.HidePlayerByArea(areaId);
			BuildingModel buildingModel = Singleton<FightSvc>.Instance.GetAreaMgr().GetArea(areaId).GetBuildingModel();
			map.CreateBuilding(areaId, buildingModel, delegate
			{
				map.DisplayByRule(areaId);
			});
		}
	}
}
