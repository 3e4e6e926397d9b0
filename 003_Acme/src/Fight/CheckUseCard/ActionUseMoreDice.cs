using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
namespace Fight.CheckUseCard
{
	/// <summary>
	/// Refuses the card while the local player holds UseOneDice or PoDanNuHou.
	/// </summary>
	internal class ActionUseMoreDice : CheckUseCard
	{
		public ActionUseMoreDice()
		{
		}

		public override int Check()
		{
			int num = base.Check();
			bool flag = num != 0;
			int result;
			if (flag)
			{
				result = num;
			}
			else
			{
				int selfSeatId = Singleton<FightSvc>.Instance.GetSelfSeatId();
				FightPlayerModel fightPlayerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(selfSeatId);
				bool flag2 = fightPlayerModel.BuffMgr.IsHaveBuff(EBuffEffect.UseOneDice);
				if (flag2)
				{
					num = ClientError.SlowBuffCanUse;
				}
				// This check runs second, so when both buffs are present the PoDanNuHou error
				// overwrites the SlowBuffCanUse one.
				bool flag3 = fightPlayerModel.BuffMgr.IsHaveBuff(EBuffEffect.PoDanNuHou);
				if (flag3)
				{
					num = ClientError.PoDanNuHouBuffCanUse;
				}
				result = num;
			}
			return result;
		}
	}
}
