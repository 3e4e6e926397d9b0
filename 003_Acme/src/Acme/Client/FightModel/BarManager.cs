/*
 * Per-seat holder for a dice seat id, the card currently being guessed, and lists of cards and
 * dice points. Its finalizer empties both lists when the object is collected.
 */
using System.Collections.Generic;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;


namespace Acme.Client.FightModel
{
    class BarManager
    {
        public BarManager(int seatId)
        {
            DiceSeatId = seatId;
        }

        public int DiceSeatId { get; set; }

        public CardModel CurGuessCard
        {
            get;
            set;
        }

        public List<CardModel> BarCardList = new List<CardModel>();

        public List<int> BarDicePointList = new List<int>();

        ~BarManager()
        {
            BarCardList.Clear();
            BarDicePointList.Clear();
        }
    }
}
