/*
 * Closes a battle and returns to the map room; the model step also leaves battle in the 3D world,
 * so the view only redisplays the grabbed area and aims the camera.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;

namespace ClientCmd
{
	class CmdExitBattle : Command<FC_Fight_PKResult>
	{
		public CmdExitBattle(FC_Fight_PKResult op)
			: base (op)
		{
		}

		public override void ExecuteModel()
		{
            Singleton<FightSvc>.Instance.GameStatus = Fight_RoomType.MapRoom;

			Singleton<FightSvc>.Instance.DestroyBattleMgr();
			Fight3DWorldMgr.Instance.ExitBattle();
		}

		public override void ExecuteView()
		{
			MapView mapView = Fight3DWorldMgr.Instance.GetMap();
			mapView.DisplayByRule(CommandData.GrabAreaLoc);			
            // The camera aims at the turn holder from CurTurnPlayerSeatId, not at the player
            // waiting to act.
            mapView.CamreaAimsAtPlayer(Singleton<FightSvc>.Instance.CurTurnPlayerSeatId);
			Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.ExitBattle, null);

			FightLoop.Instance.IsExecuting = false;
		}

	}

}
