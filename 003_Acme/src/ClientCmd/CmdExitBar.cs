/*
 * Returns the fight from the bar to the map room: the model resets the status and removes the bar
 * manager, and the view leaves the bar at once and dispatches ExitBar.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server;
using Acme.Server.Common;
using UnityEngine;

namespace ClientCmd
{
	class CmdExitBar : Command<FC_Fight_ExitBar>
	{
		public CmdExitBar(FC_Fight_ExitBar op)
			: base (op)
		{
		}

		public override void ExecuteModel()
		{
            Singleton<FightSvc>.Instance.GameStatus = Fight_RoomType.MapRoom;
			Singleton<FightSvc>.Instance.DestroyBarMgr();
		}

		public override void ExecuteView()
		{
			Fight3DWorldMgr.Instance.ExitBar();

			Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.ExitBar, null);

			FightLoop.Instance.IsExecuting = false;
		}

	}

}
