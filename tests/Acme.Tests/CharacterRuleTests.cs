/*
 * Tests build CharacterPool, CharacterEntity and ChaSvc state straight from protobuf messages and
 * item counts after ShippedTpl.Load, then check ownership, fragment needs and bonus changes.
 * ChaSvc and ItemSvc are Singletons, so a test clears them before use, and the event handler is
 * removed in finally so that later tests don't receive it.
 */
using System.Collections.Generic;
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server.Common;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// Rules of the character pool and its characters (Acme.Client.Entities, ChaSvc) over the shipped tables,
    /// which the hand book, level up, compose and skin jobs rest on.
    /// </summary>
    [Collection("Cfg")]
    public class CharacterRuleTests
    {
        /// <summary>
        /// Item ids of two weapon skins. Swapping WoodenSword for IronFan changes both road toll
        /// and starting cash.
        /// </summary>
        const int WoodenSword = 218103809, IronFan = 218103810;

        [Fact]
        public void APoolClearedAfterTheTablesLoadHoldsTheWholeRosterAndTheUnlockedListOwnsItsCharacters()
        {
            ShippedTpl.Load();
            var pool = new CharacterPool();
            // The pool is cleared after the load so that it holds the roster from the tables. Then
            // 14 is not owned, 100 is, and four characters pass the always-true normal filter.
            pool.Clear();
            Assert.False(pool.IsOwnedCha(14));
            Assert.True(pool.IsOwnedCha(100));
            Assert.Equal(4, pool.GetNormalChas(c => true).Count);

            var unlocked = new SC_Character_GetUnlockedChas();
            var cha = new Character_ChaInfo { ChaId = 12, ChaLv = 3 };
            cha.PartSmrList.Add(new Character_PartSmr { SmrEid = WoodenSword, IsHide = true });
            unlocked.ChaList.Add(cha);
            // Only 12 is in the unlocked list, at level 3, with the wooden sword worn but hidden.
            pool.Deserialize(unlocked);

            CharacterEntity xiaoHong = pool.GetOrCreatCharacter(12);
            Assert.True(xiaoHong.IsOwned);
            Assert.Equal(3, xiaoHong.ChaLv);
            // The worn part goes to the slot of its item's part, hidden as the server says.
            Assert.Equal(WoodenSword, xiaoHong.SlotMap[EChaPart.Weapon].CustomEid);
            // A hidden part is worn but not among the showing skins.
            Assert.Empty(xiaoHong.GetShowingCustomSmrs());
            Assert.Single(pool.GetOwnedChas());
        }

        [Fact]
        public void ALockedCharacterNeedsItsComposingFragmentsAndAnOwnedOneThoseOfItsLevel()
        {
            ShippedTpl.Load();
            ChaSvc chaSvc = Singleton<ChaSvc>.Instance;
            chaSvc.Clear();
            Singleton<ItemSvc>.Instance.ItemPool.ClearItemPool();
            // 9 of item 234881037 are one short of the 10 that composing 13 needs.
            Singleton<ItemSvc>.Instance.ItemPool.UpdateItem(new ECE { Eid = 234881037, Cnt = 9 });

            Assert.Equal(10, chaSvc.GetNeedFrag(13).Cnt);
            Assert.False(chaSvc.CanLvUpOrComp(13));
            // With a count of 10, the composing need is met.
            Singleton<ItemSvc>.Instance.ItemPool.UpdateItem(new ECE { Eid = 234881037, Cnt = 10 });
            Assert.True(chaSvc.CanLvUpOrComp(13));

            // Owned at level 3, the level's 20 upgrade fragments count instead.
            CharacterEntity owned = chaSvc.ChaPool.GetOrCreatCharacter(13);
            owned.IsOwned = true;
            owned.ChaLv = 3;
            // The item count is still 10, short of 20, so level up is refused.
            Assert.Equal(20, chaSvc.GetNeedFrag(13).Cnt);
            Assert.False(chaSvc.CanLvUpOrComp(13));
        }

        [Fact]
        public void ChangingAWornPartReportsEachPropertyFromItsOldToItsNewValue()
        {
            ShippedTpl.Load();
            var cha = new CharacterEntity(12);
            // The first wear happens before the handler is attached, so only the swap to IronFan
            // is seen.
            cha.SetPartSmr(EChaPart.Weapon, WoodenSword, false);
            Dictionary<EAddiProe, ChaSvc.AddiChangedEverntParam> changed = null;
            System.Action<int, Dictionary<EAddiProe, ChaSvc.AddiChangedEverntParam>> seen = (id, d) => changed = d;
            Singleton<ChaSvc>.Instance.Event_AddiPropChanged += seen;
            try
            {
                cha.SetPartSmr(EChaPart.Weapon, IronFan, true);
            }
            finally
            {
                Singleton<ChaSvc>.Instance.Event_AddiPropChanged -= seen;
            }

            // Exactly two properties differ between the parts: toll falls from 0.05 to 0, and cash
            // rises to 1000 on the entity as well.
            Assert.Equal(2, changed.Count);
            Assert.Equal(0.05f, changed[EAddiProe.Addi_RoadTollPercent].OldVal);
            Assert.Equal(0f, changed[EAddiProe.Addi_RoadTollPercent].CurVal);
            Assert.Equal(1000f, changed[EAddiProe.Addi_BornCash].CurVal);
            Assert.Equal(1000f, cha.GetAddiPropsByPartSmrs(EAddiProe.Addi_BornCash));
        }
    }
}
