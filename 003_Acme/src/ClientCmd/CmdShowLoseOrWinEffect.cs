/*
 * Pauses the music and shows the fight win or lose page, chosen by the constructor flag. The
 * page's callback releases the fight loop and resumes the music, so the music stays paused until
 * the page calls back.
 */
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;
using ProtoBuf;

namespace ClientCmd
{
    internal class CmdShowLoseOrWinEffect : Command<IExtensible>
    {
        private bool IsWin;

        public CmdShowLoseOrWinEffect(bool isWin)
            : base(null)
        {
            this.IsWin = isWin;
        }

        public override void ExecuteView()
        {
            AudioManager.Instance.PauseMusic();
            FightPageMgr.Instance.Show<ShowFightLoseOrWinPage>(new UIData.ShowFightLoseOrWinData(IsWin, () =>
                {
                    FightLoop.Instance.IsExecuting = false;
                    AudioManager.Instance.UnPauseMusic();
                }), FightPageMgr.EPageContent.Bottom);
        }
    }
}
