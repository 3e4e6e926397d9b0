/*
 * Plays a box-gain animation for a seat without touching the model. The camera turns to the seat
 * and the piece plays GainBox. On completion the camera returns to the seat now waiting to act,
 * and then the fight loop is released.
 */
using ClientCmd;
using Acme.Protoes;
using UnityEngine;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Svc;
using Acme.Server.Common;


namespace ClientCmd
{
    class TestCmdGetKongTou : Command<ProtoBuf.IExtensible>
    {
        private int mSeatId;
        private int mExtendBuildingId;

        /// <summary>
        /// Built this way, the seat and building fields keep their default of 0.
        /// </summary>
        public TestCmdGetKongTou(ProtoBuf.IExtensible op)
            : base(op)
        {
           
        }

        public TestCmdGetKongTou(int seatId, int buildId):base(null)
        {
            mSeatId = seatId;
            mExtendBuildingId = buildId;
            
        }

        public override void ExecuteModel()
        {
        }

        public override void ExecuteView()
        {

            MapView map = Fight3DWorldMgr.Instance.GetMap();

           
            map.CamreaAimsAtPlayer(mSeatId);

            FightPlayerView player = map.GetPlayer(mSeatId);

            // When the seat has no token, IsExecuting is released at once.
            if (player != null)
            {
                player.GainBox(50331650, ()=> {
                    // Focus moves from the seat that gained the box to the player whose turn is
                    // pending.
                    map.CamreaAimsAtPlayer(Singleton<FightSvc>.Instance.GetCurWaitOpPlayerSeatId());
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
