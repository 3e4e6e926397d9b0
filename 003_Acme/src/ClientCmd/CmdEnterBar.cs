/*
 * Switches the fight into the bar room: the model sets the game status and creates the bar manager
 * for the seat, and the view enters the bar inside a camera fade.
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
	class CmdEnterBar : Command<FC_Fight_EnterBar>
	{
		public CmdEnterBar(FC_Fight_EnterBar op)
			: base (op)
		{
		}

		public override void ExecuteModel()
		{
		    Singleton<FightSvc>.Instance.GameStatus = Fight_RoomType.BarRoom;
			Singleton<FightSvc>.Instance.CreateBarMgr(CommandData.SeatId);
		}

		public override void ExecuteView()
		{
			FightPageMgr.Instance.CameraFadeOutInStart(delegate () {
				
				EnterBar();
				FightLoop.Instance.IsExecuting = false;
				
			});
			
			// EnterBar is dispatched as soon as the fade starts, while the world switch and
			// clearing IsExecuting wait for the fade callback.
			Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.EnterBar, null);
		}
		
		private void EnterBar()
		{
			Fight3DWorldMgr.Instance.EnterBar();
		}
		
		
		
		/// <summary>
		/// Returns false when the remote store holds a non-empty value under IsFirstEnterBar, and
		/// true otherwise.
		/// </summary>
		private bool IsFirstEnterBar()
		{
			bool result = true;
			
			RemoteStorageSvc svc = Singleton<RemoteStorageSvc>.Instance;
			string isFirstEnterBar = svc.GetRemoteData(RemoteStorageSvc.IsFirstEnterBar, string.Empty);
			if(string.IsNullOrEmpty(isFirstEnterBar) == false)
			{
				return false;
			}
			
			return result;
		}
		
		
	}

}
