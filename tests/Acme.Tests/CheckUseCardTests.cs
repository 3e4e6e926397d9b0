/*
 * Tests set up a fight in the FightSvc singleton from the shipped Map_001, with the local player
 * and a robot on different teams, then ask CheckFactory for one card type's check. Check returns 0
 * when the card has a target and a ClientError code when it has none. Each test changes area
 * owners, buildings or buffs between checks to turn one answer into the other.
 */
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Server.Common;
using Fight.CheckUseCard;
using MapTpl;
using UnityEngine;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// CheckUseCard's rules, which decide before a card is sent whether it has a target: the fight's state
    /// (the shipped Map_001 and its craft areas, the local seat and a robot of another team) as FightSvc
    /// holds it, an allowed and a refused case for each kind of card whose rule differs.
    /// </summary>
    [Collection("Cfg")]
    public class CheckUseCardTests
    {
        /// <summary>
        /// The robot's seat; the local seat comes from GetSelfSeatId.
        /// </summary>
        const int Robot = 2;
        const int ChangXingBuff = 83886081, NotBePkBuff = 83886082, TongQueTai = 100663297, CampBuilding = 16777219;

        static FightSvc Fight()
        {
            ShippedTpl.Load();
            // The map text is registered in MapTplMgr before the map manager is created.
            Singleton<MapTplMgr>.Instance.ParseAddMap("Map_001", ShippedTpl.Bundle("maptpl").LoadAsset<TextAsset>("Map_001").text);
            FightSvc fight = Singleton<FightSvc>.Instance;
            fight.CreateMapManager(67108865);
            fight.CreateFightPlayerManager();
            // The local player is on team 1 and the robot on team 2, so the robot is an opponent.
            fight.GetFightPlayerMgr().AddFightPlayer(fight.GetSelfSeatId(), Player(fight.GetSelfSeatId(), 1));
            fight.GetFightPlayerMgr().AddFightPlayer(Robot, Player(Robot, 2));
            return fight;
        }

        static FightPlayerModel Player(int seatId, int teamId)
        {
            return new FightPlayerModel { Seater = new SeaterModel("p" + seatId) { SeatId = seatId }, TeamId = teamId };
        }

        static int Check(EClientCardType type)
        {
            return CheckFactory.Create(type).Check();
        }

        [Fact]
        public void AnAreaCardNeedsAnOpponentWhoOwnsAnAreaAndMayBeChallenged()
        {
            FightSvc fight = Fight();
            Assert.Equal(ClientError.NoAreaCanChoose, Check(EClientCardType.ActionOneOtherArea));

            // Giving A08 to the robot gives the area card a target.
            fight.GetAreaMgr().SetOwnerSeatId("A08", Robot, 2);
            Assert.Equal(0, Check(EClientCardType.ActionOneOtherArea));

            // A buff that makes the robot unchallengeable takes the target away again.
            fight.GetFightPlayerMgr().GetFightPlayerModel(Robot).BuffMgr.AddBuff(NotBePkBuff);
            Assert.Equal(ClientError.NoAreaCanChoose, Check(EClientCardType.ActionOneOtherArea));
        }

        [Fact]
        public void AGroupCardNeedsAnOwnedAreaWithABuilding()
        {
            FightSvc fight = Fight();
            fight.GetAreaMgr().SetOwnerSeatId("A08", Robot, 2);
            // Owning A08 is not enough for a group card until a building stands on it.
            Assert.Equal(ClientError.NoAreaGroupCanChoose, Check(EClientCardType.ActionAreaGroup));

            fight.GetAreaMgr().GetArea("A08").SetBuildingModel(new BuildingModel(CampBuilding));
            Assert.Equal(0, Check(EClientCardType.ActionAreaGroup));
        }

        [Fact]
        public void AFengShuiBuildingIsBuiltOnAFreeCraftAreaAndDestroyedWhereOneStands()
        {
            FightSvc fight = Fight();
            Assert.Equal(0, Check(EClientCardType.ActionCreateFengShuiBuilding));
            Assert.Equal(ClientError.NoFSBuildingCanDestroy, Check(EClientCardType.ActionDestroyFengShuiBuilding));

            // Building on every craft area leaves none free to build on, and gives the destroy
            // card a target.
            foreach (string craftArea in fight.GetFSAreaMgr().AreaDic.Keys)
                fight.GetFSAreaMgr().CreateBuilding(craftArea, TongQueTai);
            Assert.Equal(ClientError.NoFSAreaCanBuilding, Check(EClientCardType.ActionCreateFengShuiBuilding));
            Assert.Equal(0, Check(EClientCardType.ActionDestroyFengShuiBuilding));
        }

        [Fact]
        public void ATollFreeCardIsRefusedWhileItsBuffHolds()
        {
            FightSvc fight = Fight();
            Assert.Equal(0, Check(EClientCardType.ActionAddNotPayRoadTollBuff));

            // With the toll-free buff already held, another toll-free card is a repeat.
            fight.GetSelfFightPlayerModel().BuffMgr.AddBuff(ChangXingBuff);
            Assert.Equal(ClientError.PayRoadTollBuffRepeat, Check(EClientCardType.ActionAddNotPayRoadTollBuff));
        }
    }
}
