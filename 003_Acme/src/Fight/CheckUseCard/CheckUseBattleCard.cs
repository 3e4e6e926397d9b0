/*
 * Checks for cards used during a PK battle. CheckUseBattleCard and BattleNone add nothing to the
 * base check and so return 0. BattleBrokeCard and BattleStealCard find the opponent through the
 * battle manager and need that opponent to hold at least two battle cards. Both return -1 when
 * there is no battle manager or no opponent seat.
 */
using System;
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Server.Common;
using System.Collections.Generic;
using Acme.Client.Rich.Def;
namespace Fight.CheckUseCard
{
	internal class BattleBrokeCard : CheckUseBattleCard
	{
		public BattleBrokeCard()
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
				BattleManager battleMgr = Singleton<FightSvc>.Instance.GetBattleMgr();
				if (battleMgr == null)
				{
					// -1 is returned directly rather than a ClientError code.
					result = -1;
				}
				else
				{
					int enemySeatId = 0;
					enemySeatId = battleMgr.GetEnemySeatId(Singleton<FightSvc>.Instance.GetSelfSeatId());
					// A seat id of 0 is treated as having no opponent.
					if (enemySeatId == 0)
					{
						result = -1;
					}
					else
					{
						List<CardModel> battleCardList = battleMgr.GetBattleCardList(enemySeatId);
						// One card or none fails: an opponent with 1 card gives NoCardCanBeBroken,
						// while an opponent with 2 cards lets the check return 0.
						if (battleCardList.Count <= 1)
						{
							errCode = ClientError.NoCardCanBeBroken;
						}
						result = errCode;
					}
				}
			}
			return result;
		}
	}
	internal class BattleNone : CheckUseBattleCard
	{
		public BattleNone()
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
				result = errCode;
			}
			return result;
		}
	}
	internal class BattleStealCard : CheckUseBattleCard
	{
		public BattleStealCard()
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
				BattleManager battleMgr = Singleton<FightSvc>.Instance.GetBattleMgr();
				if (battleMgr == null)
				{
					result = -1;
				}
				else
				{
					int enemySeatId = 0;
					enemySeatId = battleMgr.GetEnemySeatId(Singleton<FightSvc>.Instance.GetSelfSeatId());
					if (enemySeatId == 0)
					{
						result = -1;
					}
					else
					{
						List<CardModel> battleCardList = battleMgr.GetBattleCardList(enemySeatId);
						// Same two-card threshold as BattleBrokeCard, but the code reported is
						// NoCardCanBeSteal.
						if (battleCardList.Count <= 1)
						{
							errCode = ClientError.NoCardCanBeSteal;
						}
						result = errCode;
					}
				}
			}
			return result;
		}
	}
	internal class CheckUseBattleCard : CheckUseCard
	{
		public CheckUseBattleCard()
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
				result = errCode;
			}
			return result;
		}
	}
}
