/*
 * Shows a picture page for a drop type. When isWait is true, the fight loop stays busy until the
 * page's callback; otherwise the page gets no callback and the loop is released right after it is
 * shown.
 */
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using ProtoBuf;

namespace ClientCmd
{
    internal class CmdShowPicture : Command<IExtensible>
    {
        private EDropPicture DropType;
        private bool IsWait;

        public CmdShowPicture(EDropPicture dropType, bool isWait)
            : base(null)
        {
            this.DropType = dropType;
            this.IsWait = isWait;
        }

        public override void ExecuteView()
        {
            if (this.DropType == EDropPicture.GameOver)
            {
                // Only GameOver makes the loop ignore time scale, and this happens before the page
                // is shown.
                FightLoop.Instance.IgnoreTimeScale();
            }

            if (this.IsWait)
            {
                FightPageMgr.Instance.Show<ShowPicturePage>(new UIData.ShowPictureData(this.DropType, delegate()
                {
                    FightLoop.Instance.IsExecuting = false;
                }), FightPageMgr.EPageContent.Bottom);
            }
            else
            {
                FightPageMgr.Instance.Show<ShowPicturePage>(new UIData.ShowPictureData(this.DropType, null), FightPageMgr.EPageContent.Bottom);
                FightLoop.Instance.IsExecuting = false;
            }
        }
    }
}
