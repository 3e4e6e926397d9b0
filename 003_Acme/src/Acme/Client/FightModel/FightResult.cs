/*
 * Builds the end-of-fight summary from an SC_Lobby_FightGG message: per-seat results and award
 * details keyed by seat id, plus team totals and rankings. The constructor fills both
 * dictionaries, sums each team's assets into every member's TeamAsset, then ranks seats by that
 * total, and IsSelfWin and IsSelfLose compare the own team with the winning team.
 */
using System.Collections.Generic;
using System.Linq;
using Acme.Protoes;
using Acme.Server.Common;

namespace Acme.Client.FightModel
{
    class FightResult
    {
        // 玩家结果字典
        public Dictionary<int, FightPlayerResult> FightPlayerResultDic = new Dictionary<int, FightPlayerResult>();
        // 玩家奖励细节字典
        public Dictionary<int, FightAwardDetail> FightAwardDetailDic = new Dictionary<int, FightAwardDetail>();

        public FightResult(SC_Lobby_FightGG op)
        {
            SelfSeatId = op.SeatId;
            SelfTeamId = op.GroupId;
            WinTeamId = op.WinGroupId;
            Pattern = op.Pattern;
            GGTurn = op.GGTurnCnt;
            OutToken = op.OutToken;
            foreach (var chaResult in op.ChaResultList)
            {
                // Dictionary.Add throws ArgumentException if the message repeats a seat id.
                FightPlayerResultDic.Add(chaResult.SeatId, new FightPlayerResult(chaResult));
            }

            foreach (var detail in op.AwardDetailList)
            {
                FightAwardDetailDic.Add(detail.SeatId, new FightAwardDetail(detail));
            }

            // One slot per team, indexed by TeamId - 1, so team ids must run from 1 to 4; e.g.
            // team 2 seats with assets 300 and 200 put 500 in slot 1, and both seats get TeamAsset
            // 500.
            int[] assets = new int[4];
            foreach (var detail in FightPlayerResultDic)
            {
                assets[detail.Value.TeamId - 1] += detail.Value.Asset;
            }

            foreach (var detail in FightPlayerResultDic)
            {
                detail.Value.TeamAsset = assets[detail.Value.TeamId - 1];
            }

            // Seats sorted by team total, highest first, so teammates share a total.
            var sortedSeater = FightPlayerResultDic
                .OrderByDescending(i => i.Value.TeamAsset).ToList();

            //由于出现玩家破产导致数据错误，现修改总资产为0然后判断排名。
            int asset = 0;
            int ranking = 0;
            foreach (var resultModel in sortedSeater)
            {
                // Ranking rises only when the total changes, so equal totals share a rank: totals
                // 800, 800, 500 give ranks 1, 1, 2.
                if (asset != resultModel.Value.TeamAsset)
                {
                    asset = resultModel.Value.TeamAsset;
                    ranking++;
                }
                FightPlayerResultDic[resultModel.Value.SeatId].Ranking = ranking;
                //如果是破产的
                if (FightPlayerResultDic[resultModel.Value.SeatId].IsBroken)
                {
                    // A broken seat is moved to the last rank, the number of seats, whatever its
                    // team total; with four seats it gets 4.
                    FightPlayerResultDic[resultModel.Value.SeatId].Ranking = sortedSeater.Count;
                }
            }    
        }

        public FightResult() { }

        public int SelfSeatId { get; set; }

        public int SelfTeamId { get; set; }

        public int WinTeamId { get; set; }

        public int GGTurn { get; set; }

        public Lobby_LobbyPattern Pattern { get; set; }

        public string OutToken { get; set; }

        public void Clear()
        {
            FightPlayerResultDic.Clear();
            FightAwardDetailDic.Clear();
        }

        // 判断自身是否胜利
        public bool IsSelfWin()
        {
            bool isWin = false;
            // A watcher seat is neither winner nor loser, so IsSelfWin and IsSelfLose both return
            // false for it.
            if (!DeskModel.IsWatcher(SelfSeatId))
            {
                if (SelfTeamId == WinTeamId)
                {
                    isWin = true;
                }
            }
            return isWin;
        }

        // 判断自身是否失败
        public bool IsSelfLose()
        {
            bool isLose = false;
            if (!DeskModel.IsWatcher(SelfSeatId))
            {
                if (SelfTeamId != WinTeamId)
                {
                    isLose = true;
                }
            }
            return isLose;
        }
    }
}
