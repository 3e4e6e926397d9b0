using System.Linq;
using System.Text;
using Acme.Client.Svc;
using Acme.Protoes;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// Rules of ActivitySvc that the nine-grid job rests on: GRID9 quests come in pages of ten, the tenth of
    /// a page is its last quest, and a page opens once the page before has its last quest closed.
    /// </summary>
    [Collection("Cfg")]
    public class ActivitySvcTests
    {
        /// <summary>The shipped tables with QuestLibCfg holding twenty GRID9 quests, ids 1 to 20, each done at 1.</summary>
        static void LoadTwoGridPages()
        {
            string quests = "[" + string.Join(",", Enumerable.Range(1, 20).Select(id => "{\"Id\": " + id + ", \"Name\": \"q" + id
                + "\", \"Desc\": \"\", \"QuestFuncDescription\": {\"Cnt\": 1}, \"Awards\": [{\"Tid\": \"16777220\", \"Cnt\": 1}], \"Tags\": \"GRID9\", \"ToFinishPageName\": \"None\"}")) + "]";
            ShippedTpl.Load(name => name == "QuestLibCfg" ? Encoding.UTF8.GetBytes(quests) : ShippedTpl.Read(name));
        }

        static Activity_QeustElemData Quest(int id, int progress, bool closed)
        {
            return new Activity_QeustElemData { QuestId = id, ProgressCnt = progress, IsClosed = closed };
        }

        [Fact]
        public void TheSecondPageOpensWhenTheFirstPagesLastQuestIsClosed()
        {
            LoadTwoGridPages();
            ActivitySvc svc = ActivitySvc.Instance;
            // Quests 1 to 9 are closed, the tenth is open and not done, the second page's first is done.
            svc.QuestPool.UpdateQuests("GRID9", Enumerable.Range(1, 20).Select(id => Quest(id, id == 11 ? 1 : id < 10 ? 1 : 0, id < 10)).ToList());

            Assert.Equal(2, svc.GetGrid9PageList().Count);
            Assert.Equal(1, svc.GetGrid9PageCnt());
            Assert.False(svc.IsGrid9PageOpend(1));
            Assert.False(svc.IsGrid9CanReceiveQuest());

            svc.QuestPool.GetQuest(10).IsClosed = true;
            svc.GetGrid9PageList();
            Assert.Equal(2, svc.GetGrid9PageCnt());
            Assert.True(svc.IsGrid9PageOpend(1));
            Assert.True(svc.IsGrid9CanReceiveQuest());
            Assert.False(svc.IsAllGrid9QuestFinished());
            svc.QuestPool.UpdateQuests("GRID9", new System.Collections.Generic.List<Activity_QeustElemData>());
        }
    }
}
