/*
 * Runs the end-of-game show: time scale is ignored, all head animations end, the winning team's
 * seats are gathered and passed to the 3D world with one highlighted winner, and its callback
 * releases the fight loop.
 */
using System;
using System.Collections.Generic;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;


namespace ClientCmd
{
    /**
　　* @CmdWinerShowTime 游戏结束，赢家获得宝箱之时的演
　　*/
    class CmdWinerShowTime : Command<SC_Lobby_FightGG>
    {
        public CmdWinerShowTime(SC_Lobby_FightGG op)
            : base(op)
        {
        }

        static System.Action WinerShowTimeOverCallBack = () => {
            
            FightLoop.Instance.IsExecuting = false;

        };

        public override void ExecuteView()
        {
            FightLoop.Instance.IgnoreTimeScale();

            MapView map = Fight3DWorldMgr.Instance.GetMap();

            map.AllPlayerExitHeadAnimation();


            MapView w_map = Fight3DWorldMgr.Instance.GetMap();
            

            int winGroupId = this.CommandData.WinGroupId;

            // 找出胜利组的成员
            List<int> winnerSeats = new List<int>();
            // If the winning team has no members, the seat list is empty and the highlighted seat
            // stays 1.
            int winnerSeat = 1;
            int maxAsset = -1;
            foreach (var item in Singleton<FightSvc>.Instance.GetFightPlayerMgr().FightPlayerModelDic)
            {
                if(item.Value.TeamId == winGroupId)
                {
                    winnerSeats.Add(item.Value.SeatId);
                    // The strict comparison keeps the first member met on a tie, and starting at
                    // -1 lets an Asset of 0 win. Example: assets 300 and 500 pick the seat holding
                    // 500.
                    if(item.Value.Asset > maxAsset)
                    {
                        maxAsset = item.Value.Asset;
                        winnerSeat = item.Value.SeatId;
                    }
                }
            }
            FightPageMgr.Instance.HideStaticPages();
            Fight3DWorldMgr.Instance.WinerShowTime(winnerSeats, winnerSeat, WinerShowTimeOverCallBack);
        }
    }
}
