using System.Collections.Generic;
using System.Linq;
using Acme.Client.Svc;
using Acme.Protoes;
using ClientCmd;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// Rules of HomeSvc that the plunder rests on: its replay commands come back in the order queued, and a
    /// raid's records count the squares from the start, where the loop closes.
    /// </summary>
    public class HomeSvcTests
    {
        [Fact]
        public void ReplayCommandsComeBackInTheOrderQueuedAlsoAfterAClear()
        {
            var svc = new HomeSvc();
            ICommand born = new CmdHomeBorn(), walk = new CmdHomeWalk(2), second = new CmdHomeWalk(3);
            svc.CmdEnqueue(born);
            svc.CmdEnqueue(walk);
            Assert.Same(born, svc.CmdDequeue());
            svc.CmdClear();
            svc.CmdEnqueue(second);
            svc.CmdEnqueue(walk);

            Assert.Same(second, svc.CmdDequeue());
            Assert.Same(walk, svc.CmdDequeue());
            Assert.Null(svc.CmdDequeue());
        }

        [Fact]
        public void ARaidsRecordsCountTheSquaresFromTheStartAndCloseTheLoopThere()
        {
            var raid = new SC_Hometown_EnterOther();
            var roll = new Hometown_Roll();
            foreach (int step in new[] { 2, 3, 15, 4 })
                roll.WalkDataList.Add(new Hometown_Walk { Step = step });
            raid.RollDataList.Add(roll);

            List<CaptureRecord> records = new HomeSvc().Protobuf2RecordList(raid);

            Assert.Equal(new[] { 2, 5, 0, 4 }, records.Select(r => r.AreaId));
        }
    }
}
