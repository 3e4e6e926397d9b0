/*
 * Maps a card's configured operation type to the handler object that carries out using that card;
 * each call returns a new handler instance.
 */
using Acme.Client.FightModel;
using UnityEngine;

namespace UseCard
{
    class UseCardFactory
    {
        public UseCardFactory()
        {

        }

        /// <summary>
        /// Create is static, so callers use it without constructing a factory.
        /// </summary>
        public static IUseCard Create(CardModel cardModel)
        {
            // OperationType is cast straight to EClientCardType, so the config's numbers must
            // match the enum's values for the right handler to be chosen.
            EClientCardType opType = (EClientCardType)cardModel.CardCfg.OperationType;
            IUseCard result = null;
            switch (opType)
            {
                // These three action types share UseActionCardNone; every other listed type has
                // its own handler class.
                case EClientCardType.ActionCardNone:
                case EClientCardType.ActionAddNotPayRoadTollBuff:
                case EClientCardType.ActionRollPointCard:
                    result = new UseActionCardNone();
                    break;
                case EClientCardType.ActionOneOtherArea:
                    result = new UseActionCardOneOtherArea();
                    break;
                case EClientCardType.ActionOnePlayer:
                    result = new UseActionCardOnePlayer();
                    break;
                case EClientCardType.ActionAreaGroup:
                    result = new UseActionCardAreaGroup();
                    break;
                case EClientCardType.ActionOnePlayerOneCard:
                    result = new UseActionCardOnePlayerOneCard();
                    break;
                case EClientCardType.ActionCreateFengShuiBuilding:
                    result = new UseActionCardCreateFengShuiBuilding();
                    break;
                case EClientCardType.ActionDestroyFengShuiBuilding:
                    result = new UseActionCardDestroyFengShuiBuilding();
                    break;
                case EClientCardType.ActionMoreDice:
                    result = new UseActionCardMoreDice();
                    break;
                case EClientCardType.ActionOnePlayerStealTowCard:
                    result = new UseActionCardOnePlayerStealTowCard();
                    break;
                case EClientCardType.ActionOneArea:
                    result = new UseActionCardOneArea();
                    break;
                case EClientCardType.BombCardNone:
                    result = new UseBombCardNone();
                    break;
                case EClientCardType.BombTowPlayers:
                    result = new UseBombCardTwoPlayers();
                    break;
                case EClientCardType.BattleCardNone:
                    result = new UseBattleCardNone();
                    break;
                case EClientCardType.BattleBrokeCard:
                    result = new UseBattleCardBrokeCard();
                    break;
                case EClientCardType.BattleStealCard:
                    result = new UseBattleCardStealCard();
                    break;
                // Unknown types are logged as errors and return null, so callers must check the
                // result before using it.
                default:
                    Debug.LogError("Not Found FactoryUseCard EClientCardType:" + opType);
                    break;
            }
            return result;
        }

    }
}
