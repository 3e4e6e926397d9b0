/*
 * Tests load the shipped config tables through ShippedTpl.Load, then query item, text and error
 * lookups by fixed ids and names. ShippedTpl.Load also accepts a reader from table name to bytes,
 * and ReplaceGlobalCfg wraps the shipped reader so that only GlobalCfg changes. This lets a test
 * feed rows with a repeated id, or text with a bad first character, and expect the load to throw.
 * The map tests parse the maptpl bundle into MapTplMgr and read areas from the map that the first
 * map item's FileName names. The Cfg collection keeps these tests from running in parallel with
 * the others that share the config singletons.
 */
using System;
using System.Text;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using MapTpl;
using UnityEngine;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The config layer as the start uses it: CfgRepo loads the shipped plain JSON tables through its reader,
    /// and the lookups the login and lobby jobs rest on answer from them.
    /// </summary>
    [Collection("Cfg")]
    public class CfgRepoTests
    {
        /// <summary>
        /// Every other table name falls through to ShippedTpl.Read, so the load differs from the
        /// shipped one only in GlobalCfg.
        /// </summary>
        static Func<string, byte[]> ReplaceGlobalCfg(string text)
        {
            return name => name == "GlobalCfg" ? Encoding.UTF8.GetBytes(text) : ShippedTpl.Read(name);
        }

        [Fact]
        public void ItemTypeComesFromTheTidOfAShippedItem()
        {
            ShippedTpl.Load();
            ItemCfgCollection items = Singleton<ItemCfgCollection>.Instance;

            Assert.Equal(ItemType.Map, items.GetItemTypeByTid(CertainItemTid.FirstMap));
            Assert.Equal("Map_001", items.GetItemInfo<MapItemInfo>(CertainItemTid.FirstMap).FileName);
            Assert.Equal(ItemType.Head, items.GetItemInfo(CertainItemTid.DefaultHead).ItemType);
        }

        [Fact]
        public void TextsOfTheLoginPathAnswerByIdAndByName()
        {
            ShippedTpl.Load();

            Assert.False(string.IsNullOrEmpty(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.ReLogin)));
            Assert.False(string.IsNullOrEmpty(RichString.登录失败));
            Assert.NotNull(Singleton<ClientTwoTimesCfgCollection>.Instance.GetRow(ErrInfo.SC_LOBBY_CreateDesk_INSUFFICIENT_PHY));
        }

        [Fact]
        public void ADuplicateIdStopsTheLoad()
        {
            // Two rows share Id 1 under different keys, and the load must reject the repeat with
            // ArgumentException.
            string twice = "[{\"Id\":1,\"Key\":\"A\",\"Desc\":\"\",\"ValTypeName\":\"int\",\"Val\":\"1\"},"
                         + "{\"Id\":1,\"Key\":\"B\",\"Desc\":\"\",\"ValTypeName\":\"int\",\"Val\":\"2\"}]";

            Assert.Throws<ArgumentException>(() => ShippedTpl.Load(ReplaceGlobalCfg(twice)));
        }

        /// <summary>
        /// Each start puts something other than '[' first: a leading space, a byte order mark, or a
        /// text prefix. The test expects the load of such text to throw.
        /// </summary>
        [Theory]
        [InlineData(" [")]
        [InlineData("\uFEFF[")]
        [InlineData("U2FsdGVk")]
        public void TextNotStartingWithABracketGoesToDESEncAndFails(string start)
        {
            string text = start + "{\"Id\":1,\"Key\":\"A\",\"Desc\":\"\",\"ValTypeName\":\"int\",\"Val\":\"1\"}]";

            Assert.ThrowsAny<Exception>(() => ShippedTpl.Load(ReplaceGlobalCfg(text)));
            // After the failed load, key A from the replacement row must not be found, so nothing
            // of that text reached GlobalCfgCollection.
            Assert.Null(Singleton<GlobalCfgCollection>.Instance.GetInfoByKey("A"));
        }

        [Fact]
        public void TheShippedMapParsesAgainstTheBuildingTable()
        {
            ShippedTpl.Load();
            AssetBundle maps = ShippedTpl.Bundle("maptpl");
            // Each asset is parsed and added under its TextAsset name, so Get can find the map by
            // the item's FileName, which the first test shows is Map_001.
            foreach (string asset in maps.GetAllAssetNames())
            {
                TextAsset text = maps.LoadAsset<TextAsset>(asset);
                Singleton<MapTplMgr>.Instance.ParseAddMap(text.name, text.text);
            }

            Map map = Singleton<MapTplMgr>.Instance.Get(Singleton<ItemCfgCollection>.Instance.GetItemInfo<MapItemInfo>(CertainItemTid.FirstMap).FileName);
            Assert.Equal("A01", map.GetStartBuildAreaId());
            Assert.True(map.GetAreaCfg("A04").IsUnTradable);
            // A03's group id must equal the group that AreaId2AreaGroupDic gives A02, so the two
            // areas share one group.
            Assert.Equal(map.AreaId2AreaGroupDic["A02"], map.GetAreaCfg("A03").GroupId);
        }

        [Fact]
        public void AMapNamingAnUnknownBuildingDoesNotParse()
        {
            ShippedTpl.Load();
            // One id in the shipped Map_001 text is swapped for another before parsing.
            string text = ShippedTpl.Bundle("maptpl").LoadAsset<TextAsset>("Map_001").text.Replace("0x02000011", "0x02000099");

            Assert.ThrowsAny<Exception>(() => Singleton<MapTplMgr>.Instance.ParseAddMap("Broken", text));
            // A failed parse must leave nothing registered under the name Broken.
            Assert.Null(Singleton<MapTplMgr>.Instance.Get("Broken"));
        }
    }
}
