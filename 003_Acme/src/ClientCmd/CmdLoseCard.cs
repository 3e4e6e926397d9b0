/*
 * Removes a list of cards from a seat. The model step drops each entity id from the seat's card
 * manager and, in PK rooms, from the battle manager as well. The view step broadcasts card-refresh
 * events and then releases the loop.
 */
using Acme.Protoes;
using Acme.Server.Common;

namespace ClientCmd
{
	class CmdLoseCard : Command<FC_Fight_LoseCards>
	{
		public CmdLoseCard(FC_Fight_LoseCards op)
			: base(op)
		{
		}


        public override void ExecuteModel()
        {
            var seater = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
            foreach (string entityId in CommandData.EntityIdList) {
                seater.CardMgr.LoseCard(entityId);
                if (Singleton<Acme.Client.Svc.FightSvc>.Instance.GameStatus == Fight_RoomType.PKRoom) {
                    Singleton<Acme.Client.Svc.FightSvc>.Instance.GetBattleMgr().PlayerLoseCard(CommandData.SeatId, entityId);
                }
            }
        }

        public override void ExecuteView()
        {
            // Events are dispatched once per lost card, not once per message. Three ids send three
            // UpDataCards events, plus three UpDataBattleCards in a PK room; an empty list sends
            // none.
            for (int i = 0; i < CommandData.EntityIdList.Count; i++)
            {


                if (Singleton<Acme.Client.Svc.FightSvc>.Instance.GameStatus == Fight_RoomType.PKRoom)
                {
					Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.UpDataBattleCards, null);
                }
				Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.UpDataCards, 
					new UpDataCardsEventData()
					{
						SeatId = CommandData.SeatId
					});
            }


			FightLoop.Instance.IsExecuting = false;
        }
	}
}
