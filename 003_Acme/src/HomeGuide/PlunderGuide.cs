/*
 * Guide that triggers while LocalSvc's plunder-guide flag is null or empty and, unlike the other
 * guides here, sets that flag in SignPass, so after its last step it no longer triggers.
 */
using Acme.Client.Rich;
using Acme.Client.Svc;
using Acme.Server.Common;
using System.Collections.Generic;

namespace HomeGuide
{
    class PlunderGuide : HomeGuideBase
    {
        public PlunderGuide(List<Acme.Configs.Rich.ClientHomeGuideInfo> list)
            : base(list)
        {

        }

        public override bool IsTargger()
        {
            bool isTriggered = false;
            if (string.IsNullOrEmpty(Singleton<LocalSvc>.Instance.GetIsPassPlunderGuide()))
            {
                isTriggered = true;
            }

            return isTriggered;
        }

        public override void SignPass()
        {
            Singleton<LocalSvc>.Instance.SetIsPassPlunderGuide();
        }
    }
}
