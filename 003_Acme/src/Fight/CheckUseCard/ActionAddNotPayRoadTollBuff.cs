/*
 * Card-use check that first runs the base check. It then rejects the card with
 * PayRoadTollBuffRepeat when the local player already holds a NotPayRoadToll buff; 0 means usable.
 */
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
namespace Fight.CheckUseCard
{
	internal class ActionAddNotPayRoadTollBuff : CheckUseCard
	{
		public ActionAddNotPayRoadTollBuff()
		{
		}

		public override int Check()
		{
			int errCode = base.Check();
			int result;
			// A nonzero base code is returned unchanged before any buff is looked at.
			if (errCode != 0)
			{
				result = errCode;
			}
			else
			{
				int selfSeatId = Singleton<FightSvc>.Instance.GetSelfSeatId();
				FightPlayerModel fightPlayerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(selfSeatId);
				if (fightPlayerModel.BuffMgr.IsHaveBuff(EBuffEffect.NotPayRoadToll))
				{
					errCode = ClientError.PayRoadTollBuffRepeat;
				}
				result = errCode;
			}
			return result;
		}
	}
}
