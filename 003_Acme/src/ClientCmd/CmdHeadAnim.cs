/*
 * Plays a head animation for a seat's new status, but only on other players' avatars; the local
 * player's own seat is skipped. The fight loop is released at once, without waiting for the
 * animation.
 */
using Acme.Server.Common;

namespace ClientCmd
{
	class CmdHeadAnim : Command<Acme.Protoes.FC_Fight_SeaterFStatusChanged>
	{
		public CmdHeadAnim(Acme.Protoes.FC_Fight_SeaterFStatusChanged op)
			: base(op)
		{
		}


		public override void ExecuteModel()
		{
		}

		public override void ExecuteView()
		{
			if(CommandData.SeatId != Singleton<Acme.Client.Svc.FightSvc>.Instance.GetSelfSeatId())
			{
				var map = Fight3DWorldMgr.Instance.GetMap();
				var player = map.GetPlayer(CommandData.SeatId);
				player.EnterHeadAnimation(CommandData.ChaStatus);
			}
			FightLoop.Instance.IsExecuting = false;	
		}
	}
}
