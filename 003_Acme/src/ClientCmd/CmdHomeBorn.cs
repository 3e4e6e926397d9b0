/*
 * Plays the attacking player's arrival on its current area. The player view is placed shrunk to
 * zero at the area surface raised by 7 on y. It then grows to full size while dropping to the
 * surface over 1.6 seconds, and the area itself plays a translate-down animation. The area
 * animation's callback restores the shadow and clears HomeLoop.Instance.IsExecuting, so the
 * command ends when that animation ends, with or without a player view.
 */
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;

namespace ClientCmd
{
    /// <summary>
    /// Home展示出生
    /// </summary>
    class CmdHomeBorn : Command<ProtoBuf.IExtensible>
    {
        public CmdHomeBorn()
            : base(null)
        {
        }

        public override void ExecuteModel()
        {
        }

        public override void ExecuteView()
        {
            HomeMapView homeMapView = AcmeFramework.SceneBaseScript.GetCurScene<HomeScene>().Get3DManager().GetMapView();
            HomePlayerView playerView = homeMapView.GetAtkPlayer();
            var playerModel = Singleton<Acme.Client.Svc.HomeSvc>.Instance.GetAtkPlayerModel();
            int areaId = playerModel.Loc;
            HomeAreaModel homeAreaModel = Singleton<Acme.Client.Svc.HomeSvc>.Instance.GetOtherHomeMapMgr().GetAreaModel(areaId);
            if (playerView != null)
            {
                homeMapView.CamreaAimsAtPlayer();
                playerView.gameObject.SetActive(true);
                UnityEngine.Vector3 pos = homeAreaModel.AreaSurfacePos2World();
                // The start point is the surface raised by 7; MoveDown below tweens y back to
                // pos.y.
                playerView.transform.localPosition = new UnityEngine.Vector3(pos.x, pos.y + 7F, pos.z);
                playerView.ZoomLittleImmediately();
                playerView.LookAtNextArea();
                homeMapView.CamreaAimsAtPlayer();
                playerView.ZoomOrigin(1.6F, 0);
                playerView.MoveDown(1.6F, pos.y);
                // The shadow stays hidden during the fall and is turned back on in the area
                // animation callback.
                playerView.SetShadowActive(false);
            }

            HomeAreaView areaView = homeMapView.GetAreaView(areaId);
            areaView.PlayTranslateDown(delegate ()
            {
                if (playerView != null)
                {
                    playerView.SetShadowActive(true);
                }
                HomeLoop.Instance.IsExecuting = false;
            });


        }
    }
}
