/*
 * Removes an extend building from an area by its location, in both the area manager and the map
 * view.
 */
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;

namespace ClientCmd
{
    class CmdDestroyExtendBuilding : Command<FC_Fight_DestroyExtendBuilding>
    {
        private FC_Fight_DestroyExtendBuilding Op;

        public CmdDestroyExtendBuilding(FC_Fight_DestroyExtendBuilding protobuf)
			: base (protobuf)
		{
			Op = protobuf;
		}

		public override void ExecuteModel()
        {
			Singleton<FightSvc>.Instance.GetAreaMgr().DestroyExtendBuilding(Op.AreaLoc);
        }

        public override void ExecuteView()
        {
            MapView mapView = Fight3DWorldMgr.Instance.GetMap();
            // No completion callback is passed, so the command is marked done right after this
            // call returns, without waiting for any animation.
            mapView.DestroyExtendBuilding(Op.AreaLoc, null);

            FightLoop.Instance.IsExecuting = false;
        }
    }



}
