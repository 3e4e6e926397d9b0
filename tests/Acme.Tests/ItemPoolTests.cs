using Acme.Client.Entities;
using Acme.Configs.Rich;
using Acme.Protoes;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// Rules of the player's item pool that the bag and the lucky draw rest on: the server's item updates
    /// carry counts, not changes, and every stack is also kept under its item type.
    /// </summary>
    [Collection("Cfg")]
    public class ItemPoolTests
    {
        const long BoxEid = 134217730;

        [Fact]
        public void AnUpdateSetsTheCountAndKeepsAnEmptiedStackUnderItsType()
        {
            ShippedTpl.Load();
            ItemPool pool = new ItemPool();

            pool.UpdateItem(new ECE { Eid = BoxEid, Cnt = 3 });
            pool.UpdateItem(new ECE { Eid = BoxEid, Cnt = 2 });
            Assert.Equal(2, pool.GetItemCnt(BoxEid));

            pool.UpdateItem(new ECE { Eid = BoxEid, Cnt = 0 });
            Assert.Equal(0, pool.GetItemCnt(BoxEid));
            Assert.Same(pool.GetItem(BoxEid), pool.GetItemMap(ItemType.Box)[BoxEid]);
        }
    }
}
