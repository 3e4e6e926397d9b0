/*
 * Starts a new player's turn: the model saves the previous turn seat, stores the new one and
 * clears the big reverse flag, and the view may play a turn start voice, aims the camera and sends
 * UpDataActivePlayer to listeners. The first time an active player is shown the camera moves
 * directly and the command finishes at once. Later turns go through a camera fade, and the command
 * finishes inside its callback.
 */
using Acme.Client.Svc;
using Acme.Client.FightModel;
using Acme.Protoes;
using Acme.Server.Common;
using System;
using UnityEngine;

namespace ClientCmd
{
    class CmdChangeActivePlayer : Command<FC_Fight_ActionBegan>
    {
        /// <summary>
        /// Seat id of the previous turn holder, captured in ExecuteModel before it is overwritten.
        /// </summary>
        int OldActivePlayerSeatId;
        public CmdChangeActivePlayer(FC_Fight_ActionBegan protobuf)
            : base (protobuf)
        {
          
        }

        public override void ExecuteModel()
        {
            OldActivePlayerSeatId = Singleton<FightSvc>.Instance.CurTurnPlayerSeatId;
            Singleton<FightSvc>.Instance.CurTurnPlayerSeatId = CommandData.SeatId;
            Singleton<FightSvc>.Instance.IsPlayBigReverse = false;
        }

        public override void ExecuteView()
        {            
            MapView mapView = Fight3DWorldMgr.Instance.GetMap();

            FightPlayerModel playerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
            FightPlayerView player = mapView.GetPlayer(CommandData.SeatId);

            //如果活动人物是出生的，要播一段回合开始的声音
            FightPlayerModel playerModel2 = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
            if (playerModel.IsBorn)
            {
                // rate is 0 to 99: below 30 plays the first sound (30 of 100 values), 30 to 39
                // plays the second (10 of 100), and 40 or more plays nothing; for example rate 35
                // picks the second sound.
                int rate = RandomInstance.Rd.Next(0, 100);
                if (rate < 30)
                {
                    AudioManager.Instance.PlaySound(playerModel2.ChaInfo.TurnStartSound1, player.gameObject.transform);
                }
                else if (30 <= rate && rate < 40)
                {
                    AudioManager.Instance.PlaySound(playerModel2.ChaInfo.TurnStartSound2, player.gameObject.transform);
                }
            }
            

            //如果是第一次显示活动玩家，不用播镜头过渡
            if (!Fight3DWorldMgr.Instance.IsFirstPlayerHadBorn) 
            {                 
                //如果活动人物已经出生，就聚集到玩家身上
                if (playerModel.IsBorn)
                {
                    mapView.CamreaAimsAtPlayer(CommandData.SeatId);
                }
                // Set here so later calls take the fade branch; a player who is not yet born
                // leaves the camera where it is.
                Fight3DWorldMgr.Instance.IsFirstPlayerHadBorn = true;
                Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.UpDataActivePlayer, new UpDataActivePlayerEventData { ActiveSeatId = CommandData.SeatId});

                FightLoop.Instance.IsExecuting = false;
            }
            else
            {
                    // IsExecuting is cleared only when the fade callback runs, while
                    // UpDataActivePlayer is dispatched right after the fade is started rather than
                    // inside its callback.
                    FightPageMgr.Instance.CameraFadeOutInStart(new Action(() => {
                        
                        if (playerModel.IsBorn)
                        {
                            mapView.CamreaAimsAtPlayer(CommandData.SeatId);
                        }
                        
                      
                        FightLoop.Instance.IsExecuting = false;
                    }));
                    Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.UpDataActivePlayer, new UpDataActivePlayerEventData { ActiveSeatId = CommandData.SeatId});
            }

        }

    }
}
