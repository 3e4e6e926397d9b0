using Acme.Client.Svc;
using Acme.Server.Common;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// HelpSvc's rule for another player's details: a player id is UId#server#n, and only a player of one's own
    /// server is shown.
    /// </summary>
    public class HelpSvcTests
    {
        [Theory]
        [InlineData("p1001", "p2002", true)]
        [InlineData("u1#2#1", "u3#2#7", true)]
        [InlineData("u1#2#1", "u1#3#1", false)]
        public void TwoPlayersShareAServerWhenTheirIdsNameTheSameOne(string id1, string id2, bool same)
        {
            Assert.Equal(same, Singleton<HelpSvc>.Instance.IsSameServer(id1, id2));
        }
    }
}
