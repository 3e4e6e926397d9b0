/*
 * Plays a loss of BingLi for the attacking player in one of four ways chosen by EMinusBingLiType,
 * each dispatching a MinusBingLi event that carries the TC. Normal dispatches and clears
 * HomeLoop.Instance.IsExecuting at once. Pass and Stay run a one-second Battle with fight smoke on
 * the current area and act in the battle callback. Start shows a guide message right away. Stay
 * and Start clear the flag only from the bottom guide page's Cb; with no player view the flag is
 * cleared at once.
 */
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Configs.Rich;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;

namespace ClientCmd
{
    class CmdHomeMinusBingLi : Command<ProtoBuf.IExtensible>
    {
        Acme.Protoes.TC mTc;
        private EMinusBingLiType mMinusBingLiType;
        /// <summary>
        /// Read only in the Stay branch, where true also plays the win animation after the battle.
        /// </summary>
        bool mIsSucceed = true;
        public CmdHomeMinusBingLi(Acme.Protoes.TC tc, EMinusBingLiType eType, bool isSucceed)
            : base(null)
        {
            mTc = tc;
            mMinusBingLiType = eType;
            mIsSucceed = isSucceed;
        }

        public override void ExecuteModel()
        {
        }

        public override void ExecuteView()
        {
            HomeMapView homeMapView = AcmeFramework.SceneBaseScript.GetCurScene<HomeScene>().Get3DManager().GetMapView();
            HomePlayerModel atkModel = Singleton<Acme.Client.Svc.HomeSvc>.Instance.GetAtkPlayerModel();
            homeMapView.CamreaAimsAtPlayer();
            var player = homeMapView.GetAtkPlayer();
            if (player != null)
            {
                int id = 0;
                HomeAreaModel areaModel = Singleton<Acme.Client.Svc.HomeSvc>.Instance.GetOtherHomeMapMgr().GetAreaModel(atkModel.Loc);
                HomeBuildingModel buildingModel = areaModel.GetBuilding();
                if (buildingModel != null)
                {
                    id = buildingModel.Cfg.Id;
                }
                if (mMinusBingLiType == EMinusBingLiType.Normal)//踩到空白格
                {
                    Singleton<HomeNotificationCenter>.Instance.Dispatch(EHomeEventId.MinusBingLi, new MinusBingLiEventData() { Tc = mTc });
                    HomeLoop.Instance.IsExecuting = false;
                }
                else if (mMinusBingLiType == EMinusBingLiType.Pass)//PK地块
                {
                    // The event and the flag wait for the one-second battle timer, while the smoke
                    // below starts in the same call.
                    player.Battle(1, delegate ()
                    {
                        Singleton<HomeNotificationCenter>.Instance.Dispatch(EHomeEventId.MinusBingLi, new MinusBingLiEventData() { Tc = mTc });
                        HomeLoop.Instance.IsExecuting = false;
                    });
                    var areaView = homeMapView.GetAreaView(atkModel.Loc);
                    areaView.PlayFightSmoke(null);
                }
                else if (mMinusBingLiType == EMinusBingLiType.Stay)//留在原地
                {
                    player.Battle(1, delegate ()
                    {
                        // mTc.Cnt is negated for display: a Cnt of -4 is formatted as 4.
                        string lostStr = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.HomeMinusBingLiStr), -mTc.Cnt);
                        HomeUIManager ui = AcmeFramework.SceneBaseScript.GetCurScene<HomeScene>().GetUIManager();
                        UIData.HomeLittleGuideData lgData = new UIData.HomeLittleGuideData()
                        {
                            Content = lostStr,
                            Title = string.Empty,
                            Cb = delegate ()
                            {
                                HomeLoop.Instance.IsExecuting = false;
                            }
                        };
                        ui.Show<HomeLittleGuideBetaPage>(lgData, HomeUIManager.EPageContent.Bottom);
                        // The dispatch runs inside the battle callback, so listeners see the
                        // change only after the one-second battle ends.
                        Singleton<HomeNotificationCenter>.Instance.Dispatch(EHomeEventId.MinusBingLi, new MinusBingLiEventData() { Tc = mTc });
                        if (mIsSucceed)
                        {
                            // The win animation gets no callback; clearing the flag is left to the
                            // guide page.
                            player.Win(null);
                        }
                    });
                    var areaView = homeMapView.GetAreaView(atkModel.Loc);
                    areaView.PlayFightSmoke(null);
                }
                else if (mMinusBingLiType == EMinusBingLiType.Start)//起点战力发生改变
                {
                    // Start skips the battle and smoke: the event is dispatched and the message
                    // shown in the same call.
                    Singleton<HomeNotificationCenter>.Instance.Dispatch(EHomeEventId.MinusBingLi
                        , new MinusBingLiEventData() { Tc = mTc });
                    string lostStr = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.HomeStartMinusBingLiStr), -mTc.Cnt);
                    HomeUIManager ui = AcmeFramework.SceneBaseScript.GetCurScene<HomeScene>().GetUIManager();
                    UIData.HomeLittleGuideData lgData = new UIData.HomeLittleGuideData()
                    {
                        Content = lostStr,
                        Title = string.Empty,
                        Cb = delegate ()
                        {
                            HomeLoop.Instance.IsExecuting = false;
                        }
                    };
                    ui.Show<HomeLittleGuideBetaPage>(lgData, HomeUIManager.EPageContent.Bottom);
                }
            }
            else
            {
                HomeLoop.Instance.IsExecuting = false;
            }
        }
    }
}
