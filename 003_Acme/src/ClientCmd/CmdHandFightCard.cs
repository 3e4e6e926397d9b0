/*
 * Handles a message saying a seat has played a fight card. ExecuteModel stores that seat's card in
 * the battle manager. ExecuteView asks the battle manager whether the cards can be shown yet,
 * marks the shown cards and picks the feed-card path or the equip-card path. The equip path runs
 * in a chain: an attacker prompt, then a defender prompt, then the BattleHandCards event, and each
 * step starts the next from a guide-page callback. Each path clears IsExecuting, either directly
 * or inside a callback it hands to a page or an event.
 */
using Acme.Client.FightModel;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;

namespace ClientCmd
{
	class CmdHandFightCard : Command<Acme.Protoes.FC_Fight_HandFCard>
	{
		public CmdHandFightCard(Acme.Protoes.FC_Fight_HandFCard protobuf)
			: base(protobuf)
		{
		}


		public override void ExecuteModel()
		{
			// The card is looked up by entity id in the seat's own card manager, and the result is
			// stored against that seat, whether or not the other side has played yet.
			var seater = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
			var cardModel = seater.CardMgr.GetCard(CommandData.CardEid);
			Singleton<Acme.Client.Svc.FightSvc>.Instance.GetBattleMgr().SetHandedCard(CommandData.SeatId, cardModel);
		}

		public override void ExecuteView()
		{
			var battleMgr = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetBattleMgr(); ;
			CardModel atkCard = null;
			CardModel defCard = null;
			// Besides the yes/no answer, the battle manager returns the attacker's and defender's
			// cards. A null card is treated below as that side having played nothing.
			if (battleMgr.IsTimeToShowCards(out atkCard, out defCard))
			{
				// This event is dispatched before any card prompt or animation is started.
				Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.HandFightCardsFinished, null);

				if (atkCard != null)
				{
					battleMgr.Atker.CurCardIsShowed = true;
				}
				if (defCard != null)
				{
					battleMgr.Defer.CurCardIsShowed = true;
				}

				// && binds tighter than ||, so this reads as (attacker card is a feed card) or
				// (defender card is a feed card). If either side played a feed card, both cards
				// take the feed path. For example, an attacker feed card against a defender equip
				// card goes to HandFeedCard.
				if (atkCard != null && atkCard.CardCfg.CardType == CardType.FeedCard
					|| defCard != null && defCard.CardCfg.CardType == CardType.FeedCard)
				{
					this.HandFeedCard(atkCard, defCard);
				}
				else
				{
					this.HandEquipCard(atkCard, defCard);
				}
			}
			else
			{
				// The cards cannot be shown yet, so there is nothing to animate and the fight loop
				// is released at once.
				FightLoop.Instance.IsExecuting = false;
			}
		}

		public void HandEquipCard(CardModel atkCard, CardModel defCard)
		{
			// Neither side played a card, so no prompt or event is shown and the loop is released
			// here.
			if (atkCard == null && defCard == null)
			{
				FightLoop.Instance.IsExecuting = false;
				return;
			}

			this.AtkerHandEquipCard(atkCard, defCard);
		}

		public void AtkerHandEquipCard(CardModel atkCard, CardModel defCard)
		{
			var battleMgr = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetBattleMgr();
			// When the attacker has no card, one of two prompts names the attacker. The
			// NotUseFightCard buff picks the SheMingYiJiNotAtk text; without it, the text is
			// EquipMiss. When the attacker has a card, the chain goes straight to the defender
			// step.
			if (atkCard == null && !battleMgr.Atker.PlayerModel.BuffMgr.IsHaveBuff(EBuffEffect.NotUseFightCard))
			{
				var prompt = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(Acme.Client.Rich.Def.ClientStr.EquipMiss),
					battleMgr.Atker.PlayerModel.GetColorfulName());
				// The defender step runs only when the guide page calls this callback, so the two
				// prompts appear one after the other and never together.
				UIData.LittleGuideData data = new UIData.LittleGuideData(prompt, ()=>{
					this.DeferHandEquipCard(atkCard, defCard);
				});
				FightPageMgr.Instance.Show<LittleGuidePage>(data, FightPageMgr.EPageContent.Bottom);
			}
            else if(atkCard == null && battleMgr.Atker.PlayerModel.BuffMgr.IsHaveBuff(EBuffEffect.NotUseFightCard))
            {
                var prompt = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(Acme.Client.Rich.Def.ClientStr.SheMingYiJiNotAtk),
                    battleMgr.Atker.PlayerModel.GetColorfulName());
                UIData.LittleGuideData data = new UIData.LittleGuideData(prompt, () => {
                    this.DeferHandEquipCard(atkCard, defCard);
                });
                FightPageMgr.Instance.Show<LittleGuidePage>(data, FightPageMgr.EPageContent.Bottom);
            }
			else
			{
				this.DeferHandEquipCard(atkCard, defCard);
			}
		}

		public void DeferHandEquipCard(CardModel atkCard, CardModel defCard)
		{
			var battleMgr = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetBattleMgr();
			// This mirrors the attacker step for the defender. Here the callback leads to the
			// event dispatch instead of another prompt.
			if (defCard == null && !battleMgr.Defer.PlayerModel.BuffMgr.IsHaveBuff(EBuffEffect.NotUseFightCard))
			{
				var prompt = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(Acme.Client.Rich.Def.ClientStr.EquipMiss), 
					battleMgr.Defer.PlayerModel.GetColorfulName());
				UIData.LittleGuideData data = new UIData.LittleGuideData(prompt, ()=>{
					this.DispatchPlayEquipCardEvent(atkCard, defCard);
				});
				FightPageMgr.Instance.Show<LittleGuidePage>(data, FightPageMgr.EPageContent.Bottom);
			}
            else if(defCard == null && battleMgr.Defer.PlayerModel.BuffMgr.IsHaveBuff(EBuffEffect.NotUseFightCard))
            {
                var prompt = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(Acme.Client.Rich.Def.ClientStr.SheMingYiJiNotAtk),
                    battleMgr.Defer.PlayerModel.GetColorfulName());
                UIData.LittleGuideData data = new UIData.LittleGuideData(prompt, () => {
                    this.DispatchPlayEquipCardEvent(atkCard, defCard);
                });
                FightPageMgr.Instance.Show<LittleGuidePage>(data, FightPageMgr.EPageContent.Bottom);
            }
			else
			{
				this.DispatchPlayEquipCardEvent(atkCard, defCard);
			}
		}

		public void DispatchPlayEquipCardEvent(CardModel atkCard, CardModel defCard)
		{
			// If both cards are null, no event with empty cards is sent and the loop is released
			// directly.
			if (atkCard == null && defCard == null)
			{
				FightLoop.Instance.IsExecuting = false;
				return;
			}

			// Either card may still be null here. Whoever handles the event must call Callback,
			// because that is the only place this path releases the fight loop.
			Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.BattleHandCards, new BattlePlayerCardEventData()
			{
				CardType = BattlePlayerCardEventData.ECardType.EquipCard,
				AtkCard = atkCard,
				DefCard = defCard,
				Callback = () =>
				{
					FightLoop.Instance.IsExecuting = false;
				}
			});
		}

		public void HandFeedCard(CardModel atkCard, CardModel defCard)
		{
			if (atkCard == null && defCard == null)
			{
				FightLoop.Instance.IsExecuting = false;
				return;
			}
			// The feed path dispatches straight away, with no missing-card prompts. The loop is
			// released only from the event's Callback.
			Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.BattleHandCards, new BattlePlayerCardEventData()
			{
				CardType = BattlePlayerCardEventData.ECardType.FeedCard,
				AtkCard = atkCard,
				DefCard = defCard,
				Callback = () =>
				{
					FightLoop.Instance.IsExecuting = false;
				}
			});
		}
	}
}
