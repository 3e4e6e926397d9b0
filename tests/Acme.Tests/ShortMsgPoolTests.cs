using System.Collections.Generic;
using System.Linq;
using Acme.Client.Entities;
using Acme.Protoes;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// Rules of the short-message pool that the chat rests on: a conversation lists each message once, newest
    /// first, with its unread ids, and the same text sent again is counted for the world chat's flood lock.
    /// </summary>
    public class ShortMsgPoolTests
    {
        static ShortMsg_ShortMsgData World(string id, long timestamp, bool isReaded = false)
        {
            return new ShortMsg_ShortMsgData { Id = id, Channel = ShortMsg_Channel.Channel_Global, RcvTimestamp = timestamp, Content = id, IsReaded = isReaded };
        }

        [Fact]
        public void AConversationListsAMessageOnceNewestFirstWithItsUnreadIds()
        {
            ShortMsgPool pool = new ShortMsgPool();
            pool.AddMsgs(new List<ShortMsg_ShortMsgData> { World("g1", 1, true), World("g2", 2) }, false);
            pool.Sort();
            pool.AddMsg(World("g3", 3), true);
            pool.AddMsgs(new List<ShortMsg_ShortMsgData> { World("g2", 2), World("g3", 3) }, false);

            ShortMsgList world = pool.GetOrCreateShortMsgList(ShortMsgPool.SHORT_MSG_ID_GLOBAL);
            Assert.Equal(new[] { "g3", "g2", "g1" }, world.MsgList.Select(m => m.Id));
            Assert.Equal(new[] { "g2", "g3" }, world.UnreadIds);
            Assert.Equal(new[] { "g2", "g1" }, world.CutOut(1, 9).Select(m => m.Id));
        }

        [Fact]
        public void TheSameTextSentAgainIsCountedApart()
        {
            ShortMsgPool pool = new ShortMsgPool();
            pool.UpdateMySend("Hello");
            pool.UpdateMySend("Hi");
            Assert.Equal(2, pool.UpdateMySend("Hello"));
            Assert.Equal(2, pool.UpdateMySend("Hi"));
        }
    }
}
