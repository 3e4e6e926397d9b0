/*
 * Carries gained cards to a page: the source, the gaining seat, a referenced seat, the CardModel
 * list and a completion callback. EGainCardSource says where the cards came from, with None as its
 * first value. The constructor only stores its arguments.
 */
using System;
using System.Collections.Generic;
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;

namespace UIData {
    internal class GainCardsData : DataBase {

        public enum EGainCardSource {
            None,
            HeavenBuilding, //天境
        }

        public GainCardsData(EGainCardSource source,int seatId,int refSeatId, List<CardModel> cardList, Action cb) {
            GainCardSource = source;
            SeatId = seatId;
            RefSeatId = refSeatId;
            CardList = cardList;
            Cb = cb;
        }

        public int SeatId { get; set; }
        public int RefSeatId { get; set; }
        public List<CardModel> CardList { get; set; }
        public EGainCardSource GainCardSource { get; set; }
        public Action Cb { get; set; }
    }
}
