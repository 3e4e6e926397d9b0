using System;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// Rules of HomeMapMgr that the hometown jobs rest on, with the shipped home map and building tables: what the
    /// 城主府 opens and allows, how a raid's steps walk the loop of areas, and when the home's stock is full (the
    /// lobby's badge).
    /// </summary>
    [Collection("Cfg")]
    public class HomeMapMgrTests
    {
        [Fact]
        public void TheCityHallOpensTheOtherBuildingsAndItsLevelsSayHowMany()
        {
            ShippedTpl.Load();
            var map = new HomeMapMgr();
            Assert.True(map.IsBuildingOpen(HomeBuildingModel.ID_城主府));
            Assert.False(map.IsBuildingOpen(HomeBuildingModel.ID_铸币厂));

            map.CreateBuilding(8, HomeBuildingModel.ID_城主府);
            Assert.False(map.IsCanCreateBuilding(HomeBuildingModel.ID_城主府));
            Assert.True(map.IsBuildingOpen(HomeBuildingModel.ID_铸币厂));
            map.CreateBuilding(2, HomeBuildingModel.ID_铸币厂);
            Assert.Equal(2, map.GetBuildingCanCreateCZFLevel(HomeBuildingModel.ID_铸币厂));   // the second one needs a level-2 城主府
            map.CreateBuilding(4, HomeBuildingModel.ID_铸币厂);
            Assert.False(map.IsCanCreateBuilding(HomeBuildingModel.ID_铸币厂));
        }

        [Fact]
        public void StepsWalkTheLoopFromTheStartArea()
        {
            ShippedTpl.Load();
            var map = new HomeMapMgr();

            Assert.Equal(HomeBuildingModel.ID_防卫所1号, map.GetAreaModel(map.TotalStepCnt2AreaId(5)).GetBuilding().Cfg.Id);
            Assert.Equal(1, map.TotalStepCnt2AreaId(21));
            Assert.Equal(3, map.StepCnt2AreaId(18, 5));
        }

        [Fact]
        public void TheHomeIsFullWhenABuildingsStockReachesItsStorage()
        {
            ShippedTpl.Load();
            var map = new HomeMapMgr();
            var now = new DateTime(2025, 1, 1, 12, 0, 0);
            var mint = new HomeBuildingModel(HomeBuildingModel.ID_铸币厂, 1, now.AddHours(-10).Ticks);   // 100 coins an hour, 2000 stored at most
            map.GetAreaModel(2).SetBuilding(mint);

            Assert.Equal(1000, (int)mint.GetCollectCnt(now));
            Assert.False(map.IsFullCollect(now));
            Assert.True(map.IsFullCollect(now.AddHours(10)));
        }
    }
}
