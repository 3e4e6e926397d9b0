/*
 * Removes a buff from a seat's buff manager and dispatches an UpDataBuff event with IsGain false.
 * No fight record is written.
 */
using Acme.Client.Rich.Def;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using ClientCmd;
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Server.Common;
namespace ClientCmd
{
	internal class CmdBuffLose : Command<FC_Fight_LoseBuff>
	{
		private bool mIsUpdateEffect;
		public CmdBuffLose(FC_Fight_LoseBuff op) : base(op)
		{
		}

		public override void ExecuteModel()
		{
			FightPlayerModel fightPlayerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
			fightPlayerModel.BuffMgr.RemoveBuff(CommandData.BuffId);
			// Checked after RemoveBuff, the reverse of the gain order. It is true only when the
			// player no longer has BuffId, so the effect refreshes only once none is left.
			this.mIsUpdateEffect = !fightPlayerModel.BuffMgr.IsHaveBuff(CommandData.BuffId);
		}
		public override void ExecuteView()
		{
			UpDataBuffEventData eventData = new UpDataBuffEventData
			{
				IsGain = false,
				BuffId = CommandData.BuffId,
				SeatId = CommandData.SeatId,
				IsUpdateEffect = this.mIsUpdateEffect
			};
			Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.UpDataBuff, eventData);
			FightLoop.Instance.IsExecuting = false;
		}
	}
}
