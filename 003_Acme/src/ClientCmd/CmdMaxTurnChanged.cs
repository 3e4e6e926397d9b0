/*
 * Stores the new maximum turn count on the fight service, then broadcasts UpDataMaxRound and
 * releases the fight loop at once.
 */
using Acme.Server.Common;
using UIData;

namespace ClientCmd
{
	class CmdMaxTurnChanged : Command<Acme.Protoes.FC_Fight_MaxTurnChanged>
	{
		public CmdMaxTurnChanged(Acme.Protoes.FC_Fight_MaxTurnChanged op)
			: base(op)
		{
		}

		public override void ExecuteModel()
		{
			Singleton<Acme.Client.Svc.FightSvc>.Instance.MaxTurn = CommandData.MaxTurnCnt;
		}
		public override void ExecuteView()
		{
			Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.UpDataMaxRound, null);
			FightLoop.Instance.IsExecuting = false;
		}
	}
}
