using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
namespace Fight.CheckUseCard
{
	/// <summary>
	/// Passes only if some player the local player may duel owns at least one area.
	/// </summary>
	internal class ActionOneOtherArea : CheckUseCard
	{
		public ActionOneOtherArea()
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
				// Counts the duel-able players who own an area; a count of zero means no target.
				int num2 = 0;
				int selfSeatId = Singleton<FightSvc>.Instance.GetSelfSeatId();
				// The local seat is passed in so the candidate list is built for this player.
				foreach (int current in Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetCanPkPlayerList(selfSeatId))
				{
					bool flag2 = Singleton<FightSvc>.Instance.GetAreaMgr().IsPlayerHaveArea(current);
					if (flag2)
					{
						num2++;
					}
				}
				bool flag3 = num2 == 0;
				if (flag3)
				{
					num = ClientError.NoAreaCanChoose;
				}
				result = num;
			}
			return result;
		}
	}
}
