using System.Linq;
using Acme.Client.Entities;
using Acme.Protoes;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The tournament room's rules (GMatchRoomEntity and its extensions), which the tournament page's 28 seats and
    /// vote marks rest on: the bracket filled from the server's sixteen players, and the votes' keys.
    /// </summary>
    public class GMatchRoomTests
    {
        static GMatch_PbPlayer Player(string id, int ranking1, int ranking2 = 0, int ranking3 = 0)
        {
            return new GMatch_PbPlayer
            {
                PlayerData = new Global_SimplePlayerData { PlayerId = id, NickName = id },
                DeskRanking_1 = ranking1, DeskRanking_2 = ranking2, DeskRanking_3 = ranking3,
            };
        }

        [Fact]
        public void TheTopTwoOfADeskMoveUpTheBracketAndTheFinalsFirstWinsTheRoom()
        {
            var data = new GMatch_GetRoomData { RoomId = 1 };
            data.PlayerDataList.AddRange(new[]
            {
                Player("a", 1, 1, 1), Player("b", 3), Player("c", 2, 3), Player("d", 4),
                Player("e", 2, 2, 2), Player("f", 1, 4), Player("g", 3), Player("h", 4),
            });
            data.PlayerDataList.AddRange(Enumerable.Range(0, 8).Select(i => Player("x" + i, 0)));

            var room = new GMatchRoomEntity(data);

            // Desks 1 and 2 send their first and second (in seat order) to desk 5; desks 3 and 4 have not played.
            Assert.Equal(new[] { "a", "c", "e", "f" }, Enumerable.Range(17, 4).Select(n => room.GetPlayersByPlayerNum(n).PlayerData.PlayerId));
            Assert.Null(room.GetPlayersByPlayerNum(21));
            Assert.Equal("a", room.GetPlayersByPlayerNum(25).PlayerData.PlayerId);
            Assert.Equal("e", room.GetPlayersByPlayerNum(26).PlayerData.PlayerId);
            Assert.Null(room.GetPlayersByPlayerNum(27));
            Assert.True(room.IsEnd());
            Assert.Equal("a", room.GetWinner().PlayerData.PlayerId);
            Assert.False(room.IsPlayerStillInMatch("c"));
        }

        [Fact]
        public void AVoteKeyNamesTheRoomThenThePlayer()
        {
            var self = new SC_GMatch_GetSelfMatchData();
            self.MyVotePlayerIdList.Add("2-p3305");

            Assert.True(self.IsVotedPlayer("p3305"));
            Assert.False(self.IsVotedPlayer("2"));
            Assert.Equal("p3301", new SC_GMatch_GetRoomVotes.PlayerVoteNumData { VoteKey = "2-p3301", VoteNum = 12 }.GetPlayerId());
        }
    }
}
