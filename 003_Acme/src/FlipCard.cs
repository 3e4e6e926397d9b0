/*
 * Wrapper that passes a card model straight to its serialized NormalCard, which does all the
 * filling.
 */
using UnityEngine;
using Acme.Configs.Rich;
using UnityEngine.UI;
using Acme.Client.FightModel;
using global::UseCard;
using Fight.CheckUseCard;
using Acme.Client.Entities;
using Acme.Client.Svc;
using UnityEngine.EventSystems;

class FlipCard : MonoBehaviour
{
    [SerializeField]
    NormalCard _Card;

    public void SetData(CardModel model)
    {
        _Card.SetData(model);
    }
}
