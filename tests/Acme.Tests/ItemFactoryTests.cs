using Acme.Client.Entities;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// ItemFactory's rule that a quest's award view rests on: an item made from a config id is that item.
    /// </summary>
    [Collection("Cfg")]
    public class ItemFactoryTests
    {
        [Fact]
        public void AnItemMadeFromItsConfigIdCarriesIt()
        {
            ShippedTpl.Load();

            ItemEntity coins = ItemFactory.CreateItem<ItemEntity>(16777220);

            Assert.Equal(16777220, coins.Tid);
            Assert.Equal("金币", coins.GetItemInfo().Name);
        }
    }
}
