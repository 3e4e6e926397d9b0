/*
 * Copies one seat's post-fight award breakdown out of a Lobby_FightAwardDetail message and sums
 * award item counts by template id.
 */
using Acme.Protoes;
using System.Collections.Generic;

namespace Acme.Client.FightModel
{
    class FightAwardDetail
    {
        public List<Protoes.TC> AwardItems = new List<TC>();

        public FightAwardDetail(Lobby_FightAwardDetail lfad)
        {
            SeatId = lfad.SeatId;
            CoinAddiRate = lfad.CoinAddiRate;
            ExpAddiRate = lfad.ExpAddiRate;
            AccPointAddRate = lfad.AccPointAddiRate;
            // Assigns the message's own list reference, replacing the empty list made by the field
            // initializer.
            AwardItems = lfad.AwardItems;
            BreakOppTimes = lfad.BreakOppTimes;
            Score = lfad.Score;
        }

        public int SeatId { get; set; }

        public float CoinAddiRate { get; set; }

        public float ExpAddiRate { get; set; }

        // 累计积分倍率
        public float AccPointAddRate { get; set; }

        // 击破对手次数
        public int BreakOppTimes { get; set; }

        // 积分
        public int Score { get; set; }

        /// <summary>
        /// Adds up Cnt over every entry whose Tid matches, so repeated entries for one item merge;
        /// e.g. entries (5,2) and (5,3) give 5 for tid 5, and a tid that is absent gives 0.
        /// </summary>
        public int GetItemCnt(int tid)
        {
            var cnt = 0;
            foreach (var item in AwardItems)
            {
                if (item.Tid == tid)
                {
                    cnt += item.Cnt;
                }
            }
            return cnt;
        }
    }
}
