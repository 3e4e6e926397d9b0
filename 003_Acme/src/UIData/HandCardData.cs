/*
 * Pairs one CardModel with a callback for a page that shows a hand card.
 */
using System;
using UnityEngine;
using Acme.Client.FightModel;

namespace UIData
{
    class HandCardData : DataBase
    {
        public HandCardData(CardModel card, System.Action cb)
        {
            Card = card;
            Cb = cb;
        }

        public CardModel Card{ get; set; }

        public System.Action Cb { get; set; }

    }
}
