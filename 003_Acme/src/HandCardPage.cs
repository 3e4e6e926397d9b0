/*
 * Shows a played hand card as a one-off animation: equip cards get a fade-out card, other cards
 * get a tear card that starts tearing one second later. Either card's finish callback runs the
 * page data's Cb and then exits the page.
 */
using UnityEngine;
using Acme.Client.FightModel;
using Acme.Configs.Rich;

class HandCardPage : PageBase
{
    private TearCard _TearCard;

    public HandCardPage()
    {
    }

    private void Tear()
    {
        // Called by name through Invoke in Enter, so renaming it breaks the delayed tear.
        // _TearCard is only set on the non-equip path.
        _TearCard.Tear();
    }
    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        
        CardModel card = (Data as UIData.HandCardData).Card;
        if (card.CardCfg.CardType == CardType.EquipCard)
        {
            GameObject cardPrefab = Resources.Load<GameObject>("Prefabs/Fight/Card/FadeOutCard");
            GameObject cardObj = Instantiate(cardPrefab);
            FadeOutCard cardScript = cardObj.GetComponent<FadeOutCard>();
            cardScript.SetData(card, () =>
                {
                    (Data as UIData.HandCardData).Cb();
                    Exit();
                });
            cardObj.transform.SetParent(transform, false);
        }
        else
        {
            GameObject cardPrefab = Resources.Load<GameObject>("Prefabs/Fight/Card/TearCard");
            GameObject cardObj = Instantiate(cardPrefab);
            TearCard cardScript = cardObj.GetComponent<TearCard>();
            cardScript.SetData(card, () =>
           {
               (Data as UIData.HandCardData).Cb();
               Exit();
           });
            cardObj.transform.SetParent(transform, false);
            // Placed at the world origin after parenting and scaled down, unlike the equip card,
            // which keeps the prefab's local placement.
            cardObj.transform.position = Vector3.zero;
            cardObj.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);

            _TearCard = cardScript;
            Invoke("Tear", 1.0f);
        }
    }

    public override void Register()
    {
    }
    public override void UnRegister()
    {
    }
}
