/*
 * Card-use check that, after a passing base check, counts the players from GetCanPkPlayerList for
 * the local seat who own at least one area. It fails with NoAreaCanChoose when that count is 0.
 */
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
namespace Fight.CheckUseCard
{
	internal class ActionOneOtherArea : CheckUseCard
	{
		public ActionOneOtherArea()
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
				int areaOwnerCnt = 0;
				int selfSeatId = Singleton<FightSvc>.Instance.GetSelfSeatId();
				foreach (int current in Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetCanPkPlayerList(selfSeatId))
				{
					if (Singleton<FightSvc>.Instance.GetAreaMgr().IsPlayerHaveArea(current))
					{
						areaOwnerCnt++;
					}
				}
				if (areaOwnerCnt == 0)
				{
					errCode = ClientError.NoAreaCanChoose;
				}
				result = errCode;
			}
			return result;
		}
	}
}
