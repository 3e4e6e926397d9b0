/*
 * Handles the end-of-fight message by keeping its result and showing fight-over pages for the
 * lobby pattern. The constructor converts the message into a FightResult once. ExecuteModel stores
 * that result on FightSvc and, in the Freedom pattern, copies this client's ranking to PlayerSvc.
 * ExecuteView chooses the page queue from the result's own Pattern before popping the fight-over
 * page.
 */
using Acme;
using Acme.Protoes;
using Acme.Server.Common;
using UIData;

namespace ClientCmd
{
    class CmdFightOver : Command<SC_Lobby_FightGG>
    {
        #region 构造方法

        public CmdFightOver(SC_Lobby_FightGG op): base(op) 
        {
            GameResult = new Acme.Client.FightModel.FightResult(op);
        }

        #endregion

        #region 变量，函数

        public Acme.Client.FightModel.FightResult GameResult;

        #endregion

        #region 重载函数


        public override void ExecuteModel()
        {
            Singleton<Acme.Client.Svc.FightSvc>.Instance.GameResultInfo = GameResult;
   
            // ContainsKey guards the lookup, so a result without this client's seat leaves
            // PvpFreedomRanking unchanged instead of throwing.
            if (Singleton<Acme.Client.Svc.LobbySvc>.Instance.Pattern == Lobby_LobbyPattern.Freedom
                && GameResult.FightPlayerResultDic.ContainsKey(Singleton<Acme.Client.Svc.LobbySvc>.Instance.SelfSeatId))
            {
                Singleton<Acme.Client.Svc.PlayerSvc>.Instance.PvpFreedomRanking = GameResult.FightPlayerResultDic[Singleton<Acme.Client.Svc.LobbySvc>.Instance.SelfSeatId].Ranking;

            }

        }
        public override void ExecuteView()
        {
            switch (GameResult.Pattern)
            {
                case Lobby_LobbyPattern.SoloStory:
                case Lobby_LobbyPattern.MoWang:
                case Lobby_LobbyPattern.NianShou:
                    FightPageMgr.Instance.InitPveQueue();
                    FightPageMgr.Instance.FightOverPopPage();
                    break;
                case Lobby_LobbyPattern.TianJiTa:
                     FightPageMgr.Instance.InitTianJiTowerQueue();
                     FightPageMgr.Instance.FightOverPopPage();
                    break;
                case Lobby_LobbyPattern.Freedom:
                case Lobby_LobbyPattern.JiDou:
                case Lobby_LobbyPattern.Group:
                case Lobby_LobbyPattern.XiuXian:
                case Lobby_LobbyPattern.Arena:
                    FightPageMgr.Instance.InitPvpQueue(GameResult.Pattern);
                    FightPageMgr.Instance.FightOverPopPage();
                    break;
                // Other patterns get no queue or page, but the flag below is still cleared.
                default:
                    break;
            }

            FightLoop.Instance.IsExecuting = false;
        }

        #endregion

       
    }
}
