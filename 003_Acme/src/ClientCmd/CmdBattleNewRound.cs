/*
 * Moves the battle manager to the new PK turn number. It then notifies listeners, starts the
 * battle map's new-round effect and shows the new-round page at the bottom.
 */
using Acme.Client.Rich.Def;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using ClientCmd;
using Acme.Server.Common;
using Acme.Client.Svc;
namespace ClientCmd
{
	internal class CmdBattleNewRound : Command<FC_Fight_PKTurnChanged>
	{
		public CmdBattleNewRound(FC_Fight_PKTurnChanged op) : base(op)
		{
		}

		public override void ExecuteModel()
		{
			Singleton<FightSvc>.Instance.GetBattleMgr().UpDataBattleTurn(CommandData.CurPKTurn);
		}
		public override void ExecuteView()
		{
			Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.UpDataBattleNewRound, null);
			BattleMapView battleMap = Fight3DWorldMgr.Instance.GetBattleMap();
			battleMap.BattleNewRound();
			// IsExecuting is cleared only when the page invokes this callback, not when Show
			// returns.
			FightPageMgr.Instance.Show<BattleNewRoundPage>(new UIData.BattleNewRoundData(delegate()
			{
				FightLoop.Instance.IsExecuting = false;
			}), FightPageMgr.EPageContent.Bottom);
		}
	}
}
