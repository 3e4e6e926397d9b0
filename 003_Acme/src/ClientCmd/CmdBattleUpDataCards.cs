/*
 * Builds the PK candidate card list for one seat by looking up each listed id in that player's
 * card manager. It hands the list to the battle manager, then dispatches UpDataBattleCards.
 */
using System.Collections.Generic;
using Acme.Client.FightModel;
using Acme.Protoes;
using ClientCmd;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
namespace ClientCmd
{
	internal class CmdBattleUpDataCards : Command<FC_Fight_GetPKCandiCardList>
	{
		public CmdBattleUpDataCards(FC_Fight_GetPKCandiCardList op) : base(op)
		{
		}

		public override void ExecuteModel()
		{
			FightPlayerModel fightPlayerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
			List<CardModel> battleCards = new List<CardModel>();
			foreach (string eid in CommandData.FCardList)
			{
				CardModel card = fightPlayerModel.CardMgr.GetCard(eid);
				// A new CardModel with the same entity id and level is stored, not the hand's own
				// object. List order and any repeated ids follow FCardList.
				battleCards.Add(new CardModel(card.EntityId, card.Level));
			}
			Singleton<FightSvc>.Instance.GetBattleMgr().UpdataPlayerCard(CommandData.SeatId, battleCards);
		}
		public override void ExecuteView()
		{
			Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.UpDataBattleCards, null);
			FightLoop.Instance.IsExecuting = false;
		}
	}
}
