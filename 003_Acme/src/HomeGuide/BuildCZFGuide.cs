/*
 * Guide that triggers while the player's own home map manager reports IsHaveCZF() as false; its
 * steps are the config list handed to HomeGuideBase.
 */
using Acme.Client.Rich;
using Acme.Client.Svc;
using Acme.Server.Common;
using System.Collections.Generic;

namespace HomeGuide
{
    class BuildCZFGuide : HomeGuideBase
    {
        public BuildCZFGuide(List<Acme.Configs.Rich.ClientHomeGuideInfo> list)
            : base(list)
        {

        }

        public override bool IsTargger()
        {
            bool isTriggered = false;
            if (!Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().IsHaveCZF())
            {
                isTriggered = true;
            }

            return isTriggered;
        }
    }
}
