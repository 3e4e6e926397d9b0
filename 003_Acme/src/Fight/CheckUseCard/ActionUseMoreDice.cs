/*
 * Card-use check that, after a passing base check, rejects the card if the local player holds a
 * UseOneDice buff or a PoDanNuHou buff.
 */
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
namespace Fight.CheckUseCard
{
	internal class ActionUseMoreDice : CheckUseCard
	{
		public ActionUseMoreDice()
		{
		}

		public override int Check()
		{
			int errCode = base.Check();
			int result;
			if (errCode != 0)
			{
				result = errCode;
			}
			else
			{
				int selfSeatId = Singleton<FightSvc>.Instance.GetSelfSeatId();
				FightPlayerModel fightPlayerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(selfSeatId);
				if (fightPlayerModel.BuffMgr.IsHaveBuff(EBuffEffect.UseOneDice))
				{
					errCode = ClientError.SlowBuffCanUse;
				}
				// Tested second, so a player holding both buffs gets PoDanNuHouBuffCanUse, which
				// overwrites SlowBuffCanUse.
				if (fightPlayerModel.BuffMgr.IsHaveBuff(EBuffEffect.PoDanNuHou))
				{
					errCode = ClientError.PoDanNuHouBuffCanUse;
				}
				result = errCode;
			}
			return result;
		}
	}
}
