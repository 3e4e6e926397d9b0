/*
 * A command built on the client with no message (it passes null to base) that plays a seat's
 * box-gain animation for a building. The camera is aimed at the seat first, and the loop is
 * released after GainBoxFinished runs in the animation callback.
 */
using System;
using Acme.Client.FightModel;
using Acme.Server.Common;
using ProtoBuf;
using Object = System.Object;

namespace ClientCmd
{
    class CmdKongTouJuDingAnimation : Command<IExtensible>
    {
        private int mSeatId;
        private int mBuildingId;

        /// <summary>
        /// This constructor leaves both fields at 0, so it plays the animation for seat 0 and
        /// building 0.
        /// </summary>
        public CmdKongTouJuDingAnimation() : base(null)
        {
            
        }

        public CmdKongTouJuDingAnimation(int seatId, int buildingId) : base(null)
        {
            this.mSeatId = seatId;
            this.mBuildingId = buildingId;
        }

        public override void ExecuteView()
        {
            FightPlayerModel fightPlayerModel = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(mSeatId);
            MapView mapView = Fight3DWorldMgr.Instance.GetMap();
            mapView.CamreaAimsAtPlayer(mSeatId);
            FightPlayerView player = mapView.GetPlayer(mSeatId);
            // A missing player view releases the queue at once.
            if (player != null)
            {
                player.GainBox(mBuildingId, () =>
                {
                    player.GainBoxFinished();
                    FightLoop.Instance.IsExecuting = false;
                });
            }
            else
            {
                FightLoop.Instance.IsExecuting = false;
            }
        }
    }
}
