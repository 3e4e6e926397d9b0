/// <summary>
/// How a card is played on the client, the card config's OperationType (0 when the column is
/// missing); numbered in CheckFactory's order.
/// </summary>
public enum EClientCardType
{
    ActionCardNone = 0,
    ActionOneOtherArea = 1,
    ActionOnePlayer = 2,
    ActionAreaGroup = 3,
    ActionOnePlayerOneCard = 4,
    ActionCreateFengShuiBuilding = 5,
    ActionDestroyFengShuiBuilding = 6,
    ActionMoreDice = 7,
    ActionOnePlayerStealTowCard = 8,
    ActionOneArea = 9,
    ActionAddNotPayRoadTollBuff = 10,
    ActionRollPointCard = 11,
    BombCardNone = 12,
    BombTowPlayers = 13,
    BattleCardNone = 14,
    BattleBrokeCard = 15,
    BattleStealCard = 16,
}
