/*
 * Exposes a single home-guide manager through a singleton and forwards guide checks, completion
 * and current-guide queries to it.
 */
using Acme.Client.Svc;
using Acme.Server.Common;

/// <summary>
/// service
/// </summary>
namespace Acme.Client.Svc {
    class HomeGuideSvc : Singleton<HomeGuideSvc> {
        /// <summary>
        /// Created together with the service, so every call forwards to this one manager.
        /// </summary>
        HomeGuide.HomeGuideManager mGuideMgr = new HomeGuide.HomeGuideManager();
        public HomeGuide.HomeGuideManager GuideMgr {
            get {
                return mGuideMgr;
            }
            private set {
                mGuideMgr = value;
            }
        }

        public void Clear()
        {
        }

        public override void Init()
        {
        }

        public void CheckAndStartGuide() {
            mGuideMgr.CheckAndStartGuide();
        }

        public void FinishCurGuide(string name) {
            mGuideMgr.FinishCurGuide(name);
        }

        public HomeGuide.HomeGuideBase GetCurGuide() {
            return mGuideMgr.GetCurGuide();
        }
    }
}
