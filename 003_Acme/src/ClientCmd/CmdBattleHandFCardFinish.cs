/*
 * Marks the end of hand-card play in a PK turn: there is no model change, and the view step only
 * clears FightLoop's IsExecuting flag.
 */
using Acme.Protoes;
using ClientCmd;
namespace ClientCmd
{
	internal class CmdBattleHandFCardFinish : Command<FC_Fight_EndHandFCardInPKTurn>
	{
		public CmdBattleHandFCardFinish(FC_Fight_EndHandFCardInPKTurn op) : base(op)
		{
		}

		public override void ExecuteView()
		{
			FightLoop.Instance.IsExecuting = false;
		}
	}
}
