/*
 * Moves the attacking player a given number of steps as a queued home command. ExecuteModel
 * advances the player model's Loc with the other home map manager's StepCnt2AreaId, and
 * ExecuteView animates the player on the 3D map view, refreshing the display before and after the
 * move and clearing HomeLoop's executing flag when done.
 */
using ClientCmd;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using AcmeFramework;
using ProtoBuf;
using Acme.Client.Rich;

namespace ClientCmd
{
    class CmdHomeWalk : Command<IExtensible>
    {
        private int mStepCnt;

        public CmdHomeWalk(int stepCnt)
            : base(null)
        {
            mStepCnt = stepCnt;
        }

        public override void ExecuteModel()
        {
            var playerModel = Singleton<HomeSvc>.Instance.GetAtkPlayerModel();
            playerModel.Loc = Singleton<HomeSvc>.Instance.GetOtherHomeMapMgr().StepCnt2AreaId(playerModel.Loc, mStepCnt);
        }

        public override void ExecuteView()
        {
            // A zero or negative step count has nothing to animate, so the loop is released at
            // once.
            if (mStepCnt <= 0)
            {
                HomeLoop.Instance.IsExecuting = false;
                return;
            }
            var mapView = SceneBaseScript.GetCurScene<HomeScene>().Get3DManager().GetMapView();
            mapView.CamreaAimsAtPlayer();
            var player = mapView.GetAtkPlayer();
            if (player != null)
            {
                mapView.DisplayByRule();
                player.MoveTo(mStepCnt, () =>
                {
                    mapView.DisplayByRule();
                    HomeLoop.Instance.IsExecuting = false;
                });
            }
            else
            {
                // With no attacking player view the flag is still cleared, so the loop keeps
                // running.
                HomeLoop.Instance.IsExecuting = false;
            }
        }
    }
}
