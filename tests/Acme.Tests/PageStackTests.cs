/*
 * Checks the page stack of a CmtPageContainer: ShowPage pushes a page over the one below,
 * ReplacePage swaps the top page, and BackPage closes the top page and rebuilds the page below it.
 * xUnit creates a fresh instance for each test, so each test gets a new root GameObject with a new
 * container, built after both prefabs are loadable. Engine.Tick advances one 0.02-second frame, so
 * deferred destroys and activations take effect before the asserts; Dispose clears the stack,
 * destroys the root and ticks once more so that no page outlives its test.
 */
using System.IO;
using System.Reflection;
using AcmeFramework;
using UnityEngine;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// CmtPageContainer's page stack (PageContainerBaseScript) with two CmtScene pages: WriteMailPage, which keeps its
    /// argument (the recipient id), and BubbleChatHisPage. Their prefab descriptions come from 003_Acme/Resources when
    /// the start ships them, else from the one-line descriptions in this folder's Resources, the project folder for the
    /// first load only (Resources keeps a loaded prefab). Joins collection "Cfg", whose tables are read under the same ProjectRoot.
    /// </summary>
    [Collection("Cfg")]
    public class PageStackTests : System.IDisposable
    {
        /// <summary>
        /// The container takes page ids as ints, so the enum values are cast once here.
        /// </summary>
        static readonly int Mail = (int)EPageId.WriteMailPage, Chat = (int)EPageId.BubbleChatHisPage;
        readonly GameObject mRoot = new GameObject("PageStackTests");
        readonly CmtPageContainer mPages;

        public PageStackTests()
        {
            Preload("Prefabs/CmtScene/MailPage/WriteMailPage");
            Preload("Prefabs/CmtScene/BubbleChatHisPage/BubbleChatHisPage");
            mPages = mRoot.AddComponent<CmtPageContainer>();
        }

        public void Dispose()
        {
            mPages.ClearAllPages();
            Object.DestroyImmediate(mRoot);
            Engine.Tick(0.02f);
        }

        static void Preload(string path)
        {
            // A prefab that is already loaded, whether shipped or kept from an earlier test, is
            // used as it is.
            if (Resources.Load<GameObject>(path) != null) return;
            string root = Application.ProjectRoot;
            Application.ProjectRoot = Path.Combine(StartRun.RepoRoot, "tests", "Acme.Tests");
            // The finally puts ProjectRoot back even when the load fails, so the "Cfg" tables keep
            // reading under their own root.
            try { Assert.True(Resources.Load<GameObject>(path) != null); }
            finally { Application.ProjectRoot = root; }
        }

        static string Recipient(PageBaseScript page)
        {
            // The recipient is read from the private field mPlayerId. If that field is renamed,
            // GetField returns null and this throws.
            return (string)page.GetType().GetField("mPlayerId", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
        }

        [Fact]
        public void ShowPushesThePageAndKeepsThePageBelowOpen()
        {
            Assert.True(mPages.ShowPage(Mail, "p1"));
            PageBaseScript mail = mPages.GetActivePage(Mail);
            Assert.True(mPages.ShowPage(Chat, null));
            Engine.Tick(0.02f);
            Assert.Equal(Chat, mPages.GetCurPageId());
            Assert.True(mPages.GetActivePage(Chat) != null);
            // Showing a second page leaves the first both active and the same instance.
            Assert.True(mail != null && mail.gameObject.activeInHierarchy);
            Assert.Same(mail, mPages.GetActivePage(Mail));
        }

        [Fact]
        public void ReplaceSwapsTheTopPageAndKeepsItsIdBelow()
        {
            mPages.ShowPage(Mail, "p1");
            PageBaseScript mail = mPages.GetActivePage(Mail);
            Assert.True(mPages.ReplacePage(Chat, null));
            Engine.Tick(0.02f);
            Assert.Equal(Chat, mPages.GetCurPageId());
            // Unity's == reports a destroyed object as null, so this holds only after the tick.
            Assert.True(mail == null, "the replaced page is destroyed");
            Assert.True(mPages.GetActivePage(Mail) == null);
            // Only the id stayed below, so going back must build WriteMailPage anew.
            mPages.BackPage();
            Assert.Equal(Mail, mPages.GetCurPageId());
        }

        [Fact]
        public void BackClosesTheTopAndRecreatesThePageBelowWithItsArgument()
        {
            mPages.ShowPage(Mail, "p1");
            mPages.ReplacePage(Chat, null);
            PageBaseScript chat = mPages.GetActivePage(Chat);
            mPages.BackPage();
            Engine.Tick(0.02f);
            Assert.True(chat == null, "the top page is destroyed");
            Assert.Equal(Mail, mPages.GetCurPageId());
            PageBaseScript mail = mPages.GetActivePage(Mail);
            Assert.True(mail != null && mail.gameObject.activeInHierarchy);
            // The rebuilt page gets the argument it was first shown with, "p1".
            Assert.Equal("p1", Recipient(mail));
        }
    }
}
