/*
 * Handles an air-drop extend-building message. The model step adds the extend building to the area
 * through the area manager. The view step hides the players in that area, builds the building's
 * view and aims the camera at the area. When the build callback fires, it redisplays the players,
 * returns the camera to the waiting player and releases the loop.
 */
using System;
using Acme.Client.FightModel;
using Acme.Protoes;
using Acme.Server.Common;
using ProtoBuf;
using UnityEngine;
using Object = System.Object;

namespace ClientCmd
{
    class CmdKongTouExtendBuilding : Command<FC_Fight_AirDropExtendBuilding>
    {
        private FC_Fight_AirDropExtendBuilding Op;

        public CmdKongTouExtendBuilding(FC_Fight_AirDropExtendBuilding op) : base(op)
        {
            this.Op = op;
        }

        public override void ExecuteModel()
        {
            Singleton<Acme.Client.Svc.FightSvc>.Instance.GetAreaMgr().CreateExtendBuilding(Op.AreaLoc, Op.ExtendBuildingId);
        }

        public override void ExecuteView()
        {
            this.CreateBuildingWithCamrea(Op.AreaLoc);
        }

        public void CreateBuildingWithCamrea(string areaId)
        {
            var mapView = Fight3DWorldMgr.Instance.GetMap();
            mapView.HidePlayerByArea(areaId);
            // This reads the building model that ExecuteModel added, so the model step has to run
            // first.
            BuildingModel building = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetAreaMgr().GetArea(areaId).GetExtendBuildingModel();
            mapView.CreateExtendBuilding(areaId, building, () =>
            {
                mapView.DisplayByRule(areaId);
                mapView.CamreaAimsAtPlayer(Singleton<Acme.Client.Svc.FightSvc>.Instance.GetCurWaitOpPlayerSeatId());
                FightLoop.Instance.IsExecuting = false;
            });
            // The camera is aimed at the area after the build has been started. The callback is
            // what later moves it back to the waiting player.
            mapView.CamreaAimsAtArea(areaId);
        }
    }
}
