/*
 * Moves the attacking player forward by a step count in a single catapult jump. ExecuteModel must
 * run before ExecuteView: it records the source area, advances the model's Loc through
 * StepCnt2AreaId, and records the destination, and ExecuteView reads both recorded ids. The view
 * starts the source area's building animation and flies the player along an arc. The landing
 * callback refreshes the map display, restores the shadow and clears
 * HomeLoop.Instance.IsExecuting. With no player view, the flag is cleared at once.
 */
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;

namespace ClientCmd
{
    /// <summary>
    /// 弹射
    /// </summary>
    class CmdHomeCatapult : Command<ProtoBuf.IExtensible>
    {
        public CmdHomeCatapult(int stepCnt)
            : base(null)
        {
            mStepCnt = stepCnt;
        }

        private int mStepCnt;
        private int mStcAreaId;
        private int mDesAreaId;

        public override void ExecuteModel()
        {
            var model = Singleton<Acme.Client.Svc.HomeSvc>.Instance.GetAtkPlayerModel();
            mStcAreaId = model.Loc;
            model.Loc = Singleton<Acme.Client.Svc.HomeSvc>.Instance.GetOtherHomeMapMgr().StepCnt2AreaId(model.Loc, mStepCnt);
            mDesAreaId = model.Loc;
        }

        public override void ExecuteView()
        {
            HomeMapView mapView = AcmeFramework.SceneBaseScript.GetCurScene<HomeScene>().Get3DManager().GetMapView();
            mapView.CamreaAimsAtPlayer();
            HomePlayerView player = mapView.GetAtkPlayer();
            if (player != null)
            {
                player.SetShadowActive(false);
                var areaView = mapView.GetAreaView(mStcAreaId);
                var buildingView = areaView.GetBuilding();
                buildingView.DoWork();
                player.Catapult(mDesAreaId, delegate ()
                {

                    mapView.DisplayByRule();
                    player.SetShadowActive(true);
                    HomeLoop.Instance.IsExecuting = false;
                });
            }
            else
            {
                HomeLoop.Instance.IsExecuting = false;
            }
        }
    }
}
