using Acme.Client.FightModel;
using Acme.Configs.Rich;
using MapTpl;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The board's rules that the fight's pages show and its walks follow (AreaManager over the shipped
    /// Map_001): the toll, its doubling when one player holds a whole street, a building's cost and sale,
    /// and a walk across the start.
    /// </summary>
    [Collection("Cfg")]
    public class MapRuleTests
    {
        static AreaManager Board()
        {
            ShippedTpl.Load();
            return new AreaManager(new Map(JObject.Parse(ShippedTpl.Bundle("maptpl").LoadAsset<TextAsset>("Map_001").text)));
        }

        [Fact]
        public void TheTollDoublesWhenOnePlayerHoldsTheWholeStreet()
        {
            AreaManager board = Board();
            board.SetOwnerSeatId("A03", 1, 1);
            board.SetOwnerSeatId("A02", 2, 2);
            Assert.Equal(420f, board.GetArea("A03").GetRoadTollCost(), 3);

            board.SetOwnerSeatId("A02", 1, 1);
            Assert.Equal(840f, board.GetArea("A03").GetRoadTollCost(), 3);
            Assert.Equal(2240f, board.GetArea("A03").GetSellPrice(), 3);
            Assert.Equal(1400f, board.GetBuyBuildingCost("A03", BuildingInfo.Id_武器铺), 3);
            Assert.Equal(1120f, board.GetSellBuildingPrice("A03", BuildingInfo.Id_武器铺), 3);
        }

        [Fact]
        public void AWalkAcrossTheStartGoesRoundTheBoard()
        {
            AreaManager board = Board();

            Assert.Equal(11, board.GetDistanceToArea("A03", "A02"));
            Assert.True(board.IsReach("A03", "A02", 11));
            Assert.False(board.IsReach("A03", "A02", 10));
        }
    }
}
