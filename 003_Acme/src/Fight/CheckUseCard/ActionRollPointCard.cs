/*
 * Card-use check that, once the base check passes, rejects the card with PoDanNuHouBuffCanUse
 * while the local player holds a PoDanNuHou buff.
 */
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Server.Common;
namespace Fight.CheckUseCard
{
	internal class ActionRollPointCard : CheckUseCard
	{
		public ActionRollPointCard()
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
				// The seat comes from GetSelfSeatId, so only the caller's own buffs are tested.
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
