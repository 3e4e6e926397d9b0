/*
 * Turns a client card operation type into a check object. NormalCard casts OperationType to
 * EClientCardType, calls Create once in SetData, and later runs Check on the result before using
 * the card. Action, bomb and battle types each map to their own class. Every call builds a new
 * instance, so cards share no check state.
 */
using UnityEngine;
using Acme.Configs.Rich;

namespace Fight.CheckUseCard
{
    class CheckFactory
    {
       
        /// <summary>
        /// Unmapped types log an error and return null, so the caller gets no check object.
        /// </summary>
        public static CheckUseCard Create(EClientCardType eType)
        {
            CheckUseCard useCard = null;
            switch (eType)
            {
                case EClientCardType.ActionCardNone:
                    useCard = new ActionNone();
                    break;
                case EClientCardType.ActionOneOtherArea:
                    useCard = new ActionOneOtherArea();
                    break;
                // Some class names differ from their enum names: ActionOnePlayer builds
                // ActionPlayer and ActionOnePlayerOneCard builds ActionPlayerCard.
                case EClientCardType.ActionOnePlayer:
                    useCard = new ActionPlayer();
                    break;
                case EClientCardType.ActionAreaGroup:
                    useCard = new ActionAreaGroup();
                    break;
                case EClientCardType.ActionOnePlayerOneCard:
                    useCard = new ActionPlayerCard();
                    break;
                case EClientCardType.ActionCreateFengShuiBuilding:
                    useCard = new ActionCreateFengShuiBuilding();
                    break;
                case EClientCardType.ActionDestroyFengShuiBuilding:
                    useCard = new ActionDestroyFengShuiBuilding();
                    break;
                // ActionMoreDice builds ActionUseMoreDice.
                case EClientCardType.ActionMoreDice:
                    useCard = new ActionUseMoreDice();
                    break;
                case EClientCardType.ActionOnePlayerStealTowCard:
                    useCard = new ActionOnePlayerStealTowCard();
                    break;
                case EClientCardType.ActionOneArea:
                    useCard = new ActionOneArea();
                    break;
                case EClientCardType.ActionAddNotPayRoadTollBuff:
                    useCard = new ActionAddNotPayRoadTollBuff();
                    break;
                case EClientCardType.ActionRollPointCard:
                    useCard = new ActionRollPointCard();
                    break;
                case EClientCardType.BombCardNone:
                    useCard = new BombNone();
                    break;
                case EClientCardType.BombTowPlayers:
                    useCard = new BombTowPlayer();
                    break;
                case EClientCardType.BattleCardNone:
                    useCard = new BattleNone();
                    break;
                case EClientCardType.BattleBrokeCard:
                    useCard = new BattleBrokeCard();
                    break;
                case EClientCardType.BattleStealCard:
                    useCard = new BattleStealCard();
                    break;
               
                default:
                    Debug.LogError("Not Found CheckFactory EClientCardType:" + eType.ToString());
                    break;
            }

            return useCard;
        }
    }
}
