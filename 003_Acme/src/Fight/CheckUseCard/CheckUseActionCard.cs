/*
 * Check for action cards: after a passing base check, it fails with Buff_NotUseActionCard_ZhiMang
 * when the local player holds a NotUseActionCard buff, and returns 0 otherwise.
 */
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Server.Common;
namespace Fight.CheckUseCard
{
	internal class CheckUseActionCard : CheckUseCard
	{
		public CheckUseActionCard()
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
				if (fightPlayerModel.BuffMgr.IsHaveBuff(EBuffEffect.NotUseActionCard))
				{
					errCode = ClientError.Buff_NotUseActionCard_ZhiMang;
				}
				result = errCode;
			}
			return result;
		}
	}
}
