/*
 * Guide that triggers while the remote storage value under RemoteStorageSvc.HomeCollect is null or
 * empty; SignPass is not overridden, so finishing the guide does not itself store that value.
 */
using Acme.Client.Rich;
using Acme.Client.Svc;
using Acme.Server.Common;
using System.Collections.Generic;

namespace HomeGuide
{
    class CollectGuide : HomeGuideBase
    {
        public CollectGuide(List<Acme.Configs.Rich.ClientHomeGuideInfo> list)
            : base(list)
        {

        }

        public override bool IsTargger()
        {
            bool isTriggered = false;
            if (string.IsNullOrEmpty(Singleton<RemoteStorageSvc>.Instance.GetRemoteData(RemoteStorageSvc.HomeCollect, string.Empty)))
            {
                isTriggered = true;
            }

            return isTriggered;
        }
    }
}
