/*
 * Static helpers for a row of cards. A scale is picked so the row fits, positions are centred on x
 * 0 at that scale, and card lists are sorted or tested by type flags.
 */
using System.Collections.Generic;
using UnityEngine;
using Acme.Configs.Rich;
using UnityEngine.UI;
using Acme.Client.FightModel;

class CardUtil
{
    static readonly float ROW_MAX_SCALE = 0.6f;

    /// <summary>
    /// Each step is the card width plus the gap, both scaled; at scale 0.6 the step is 223.2. Three
    /// cards land at -223.2, 0 and 223.2, while four cards shift half a step to -334.8, -111.6,
    /// 111.6 and 334.8.
    /// </summary>
    public static List<Vector2> CalculatCardsPosition(int cardCount, float cardScale)
    {
        float space = 25f * cardScale;
        float cardw = CardBase.Width * cardScale;

        // 只有一行的情况下，高度是0 中心排列
        float y = 0;

        List<Vector2> cardPositions = new List<Vector2>();

        bool isOdd = cardCount % 2 == 1;
        float x = 0f;
        int harfCount = cardCount / 2;

        // 卡片以中心为锚点排列
        for (int i = 0; i < cardCount; i++)
        {
            // 当前卡步是奇数张力，【0，4】 -> [-2, 2] , 当前卡片实际层级 - center
            int curLevel = i - harfCount;
            if(isOdd)
            {
                x = curLevel * (cardw + space);
            }
            else
            {
                x = curLevel * (cardw + space) + (cardw + space) / 2;
            }

            cardPositions.Add(new Vector2(x, y));
        }
        return cardPositions;
    }


    /// <summary>
    /// Fits the row into 1136 units, capped at 0.6. Four cards give 0.76, so 0.6 is used, and six
    /// cards give about 0.51. Zero cards make the division infinite, and the cap then returns 0.6.
    /// </summary>
    public static float CalculatCardsScale(int cardCount)
    {
        //总可用宽度1136 / (卡片宽度+牌间距) / 卡片数量
        float scale = 1136 / ((CardBase.Width + 25f) * cardCount);
        float finalScale = Mathf.Min(scale, ROW_MAX_SCALE);

        return finalScale;
    }

    //把行动卡排在最前面
    public static List<CardModel> SortCardList(List<CardModel> cardlist)
    {
        List<CardModel> list = new List<CardModel>();
        foreach (CardModel card in cardlist)
        {
            // Two passes keep each group in its original order. A card counts as an action card
            // only when every ActionCard bit is set, and the second test is the exact opposite, so
            // no card is lost or doubled.
            if ((card.CardCfg.CardType & CardType.ActionCard) == CardType.ActionCard)
            {
                list.Add(card);
            }
        }

        foreach (CardModel card in cardlist)
        {
            if ((card.CardCfg.CardType & CardType.ActionCard) != CardType.ActionCard)
            {
                list.Add(card);
            }
        }

        return list;
    }


    /// <summary>
    /// Returns true as soon as any card has all BombCard bits set; an empty list gives false.
    /// </summary>
    public static bool IsBoomCard(List<CardModel> cardList)
    {
        bool isBoom = false;
        foreach (var cardInfo in cardList)
        {
            if ((cardInfo.CardCfg.CardType & CardType.BombCard) == CardType.BombCard)
            {
                isBoom = true;
                break;
            }
        }
        return isBoom;
    }


}
