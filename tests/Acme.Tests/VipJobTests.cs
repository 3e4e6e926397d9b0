using System.IO;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The VIP jobs as the README runs them, against example/replies.json: the player created as Vip has
    /// topped up 30 yuan and made the first pay, so the head shows the VIP1 frame and the info page's VIP
    /// button opens the boards (VipLvCfg's levels and privileges, the progress to the next level, paging);
    /// VIP1's daily award is picked up once, a second time refused, and VIP2's not reached sends nothing.
    /// </summary>
    public class VipJobTests
    {
        static string Replies
        {
            get { return Path.Combine(StartRun.RepoRoot, "example", "replies.json"); }
        }

        [Fact]
        public void TheBoardsShowTheLevelsAndTheDailyAwardIsPickedUpOnce()
        {
            using (var run = new StartRun(Replies))
            {
                run.LogIn("Vip");
                run.WaitForDump("DashPage(Clone)", "_VipFrameImage [Image] \"HeadFrame_1\"");

                run.Send("click _HeadBar/_HeadContent/HeadComp(Clone)");
                run.WaitForDump("_Vip [Text] \"VIP1\"", "_VipBtn [Button]");
                run.Send("click InfoPage(Clone)/_VipBtn");
                string boards = run.WaitForDump("_Left [Text] \"还需充值70元即可升为\"", "_TargetVipName [Text] \"VIP2\"");
                Assert.Contains("mLbl_Progress [Text] \"30/100\"", boards);
                Assert.Contains("Prop0 [Text] \"每日免费换将次数<color=#9B3737FF> +1</color>\"\n                    New [Image]", boards.Replace("\r", ""));
                Assert.Contains("Prop15 [Text] \"赛季奖励加成<color=#9B3737FF> +2%</color>\"", boards);

                run.Send("click Pages/mNextPageBtn");
                run.Send("click Pages/mNextPageBtn");
                run.WaitForDump("_TargetVipName [Text] \"VIP3\"", "mLbl_Progress [Text] \"30/500\"");
                run.Send("click Pages/mPrePageBtn");
                run.Send("click VipBoard(Clone)[2]/mRewardBtn");
                run.Send("click VipBoard(Clone)[1]/mRewardBtn");
                string received = run.WaitForDump("ReceiveItemPage(Clone)", "_CountText [Text] \"×50\"");
                Assert.Contains("_MoneyCntText [Text] \"150\"", received);
                Assert.Single(run.ServerLog.Split('\n'), l => l.Contains("CMD_CS_Vip_PickupVipAwards"));

                run.Send("click ReceiveItemPage(Clone)/OkBtn");
                run.Send("click VipBoard(Clone)[1]/mRewardBtn");
                run.WaitForDump("_ToastText(Clone) [Text] \"今日的VIP奖励已领取\"");
            }
        }
    }
}
