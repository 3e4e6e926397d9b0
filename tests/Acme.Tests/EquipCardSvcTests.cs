using System.Collections.Generic;
using System.Linq;
using Acme.Client.Svc;
using Acme.Protoes;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// Rules of EquipCardSvc that the talent job rests on: the set a page's points turn into when saved.
    /// </summary>
    public class EquipCardSvcTests
    {
        [Fact]
        public void ASavedSetLeavesOutTheTalentsWithNoPoints()
        {
            var points = new Dictionary<int, int> { { 0x01200001, 2 }, { 0x01200002, 0 }, { 0x01200003, 1 } };

            EquipCard_EquipCardGroupData saved = EquipCardSvc.ConvertToProt(EquipCardSvc.GetKey(1), points);

            Assert.Equal("Group_2", saved.Key);
            Assert.Equal(new[] { "18874369:2", "18874371:1" }, saved.Data.Select(d => d.Id + ":" + d.Lv));
        }
    }
}
