/*
 * Lays out the bar's cards in Content: every card already in BarCardList, followed by the current
 * guess card, which alone is highlighted. Enter rebuilds the row from scratch. Each
 * UpDataBarReadyGuess event received while registered appends the new current card and moves the
 * highlight onto it.
 */
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Server.Common;
using UnityEngine.UI;
using UnityEngine;

class BarMainPage : PageBase
{
    [SerializeField] GameObject Content;
    [SerializeField] NormalCard _CardPrefab;

    [SerializeField] System.Collections.Generic.List<NormalCard> _DicCard = new System.Collections.Generic.List<NormalCard>();

    public BarMainPage()
    {
     
    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        // The tracking list and the child objects are cleared together, so the list holds only
        // cards that exist under Content.
        _DicCard.Clear();
        Singleton<HelpSvc>.Instance.DestroyChildren(Content.transform);
        ShowGuessedCard();
        ShowNextGuessCard();
    }

    void ShowGuessedCard()
    {
        foreach (CardModel card in Singleton<FightSvc>.Instance.GetBarMgr().BarCardList)
        {
            CreateCard(card);
        }       
    }

    void OnBarReadyGuessEvent(EventBaseData data)
    {
        ShowNextGuessCard();
    }

    void ShowNextGuessCard()
    {
        foreach (NormalCard card in _DicCard)
        {
            card.HideHighlight();
        }

        BarManager barMgr = Singleton<FightSvc>.Instance.GetBarMgr();
        CardModel nextGuessCard = barMgr.CurGuessCard;
        // With no current guess card nothing is added, and every earlier card remains
        // unhighlighted.
        if (nextGuessCard != null)
        {
            NormalCard curCard = CreateCard(nextGuessCard);
            curCard.ShowHighlight();
        }
    }
   
    NormalCard CreateCard(CardModel cardModel)
    {
        NormalCard card = Instantiate(_CardPrefab);
        card.SetData(cardModel);
        // worldPositionStays false keeps the prefab's local transform under Content.
        card.transform.SetParent(Content.transform, false);
        _DicCard.Add(card);

        return card;
    }

    public override void Register()
    {
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.UpDataBarReadyGuess, OnBarReadyGuessEvent);
    }

    public override void UnRegister()
    {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.UpDataBarReadyGuess, OnBarReadyGuessEvent);
    }
}
