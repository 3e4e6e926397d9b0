/*
 * Guide that triggers while the player's own home map manager reports IsHaveZBC() as false; its
 * steps are the config list handed to HomeGuideBase.
 */
using Acme.Client.Rich;
using Acme.Client.Svc;
using Acme.Server.Common;
using System.Collections.Generic;

namespace HomeGuide
{
    class BuildZBCGuide : HomeGuideBase
    {
        public BuildZBCGuide(List<Acme.Configs.Rich.ClientHomeGuideInfo> list)
            : base(list)
        {

        }

        public override bool IsTargger()
        {
            bool isTriggered = false;
            if (!Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().IsHaveZBC())
            {
                isTriggered = true;
            }

            return isTriggered;
        }
    }
}
