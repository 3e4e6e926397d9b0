/*
 * Shows the other-home main menu page at the bottom of the home UI with the dice button type given
 * at construction. It then clears HomeLoop.Instance.IsExecuting immediately, without waiting for
 * the page.
 */
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UIData;

namespace ClientCmd
{
    class CmdHomeShowOtheMainMenuPage : Command<ProtoBuf.IExtensible>
    {
        private EDiceBtnType mDiceBtnType;

        public CmdHomeShowOtheMainMenuPage(EDiceBtnType btnType)
            : base(null)
        {
            mDiceBtnType = btnType;
        }
        public override void ExecuteModel()
        {

        }

        public override void ExecuteView()
        {
            HomeUIManager ui = AcmeFramework.SceneBaseScript.GetCurScene<HomeScene>().GetUIManager();
            ui.Show<HomeOtherMainMenuPage>(new UIData.HomeOtherMainMenuData() { DiceBtnType = this.mDiceBtnType }, HomeUIManager.EPageContent.Bottom);
            HomeLoop.Instance.IsExecuting = false;
        }
    }
}
