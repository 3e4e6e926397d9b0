/*
 * Dispatches a CaptureResult event with no data and shows the capture result page with the data
 * given at construction. It then clears HomeLoop.Instance.IsExecuting immediately, so the command
 * ends without waiting for the page.
 */
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;

namespace ClientCmd
{
    class CmdHomeShowResultPage : Command<ProtoBuf.IExtensible>
    {
        private UIData.HomeCaptureResultData mData;

        public CmdHomeShowResultPage(UIData.HomeCaptureResultData data)
            : base(null)
        {
            mData = data;
        }

        public override void ExecuteModel()
        {
        }

        public override void ExecuteView()
        {
            Singleton<HomeNotificationCenter>.Instance.Dispatch(EHomeEventId.CaptureResult, null);
            HomeUIManager ui = AcmeFramework.SceneBaseScript.GetCurScene<HomeScene>().GetUIManager();
            ui.Show<HomeCaptureResultPage>(mData, HomeUIManager.EPageContent.Bottom);
            HomeLoop.Instance.IsExecuting = false;
        }
    }
}
