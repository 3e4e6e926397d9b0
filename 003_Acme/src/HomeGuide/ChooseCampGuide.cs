/*
 * Guide that triggers while the League of the player's own home map is still E_League.None, so it
 * applies before any league is set; its steps are the config list handed to HomeGuideBase.
 */
using Acme.Client.Rich;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Server.Common;
using System.Collections.Generic;

namespace HomeGuide
{
    class ChooseCampGuide : HomeGuideBase
    {
        public ChooseCampGuide(List<Acme.Configs.Rich.ClientHomeGuideInfo> list)
            :base(list)
        {
            
        }

        public override bool IsTargger()
        {
            bool isTriggered = false;
            if (Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().League == E_League.None)
            {
                isTriggered = true;
            }

            return isTriggered;
        }
    }
}
