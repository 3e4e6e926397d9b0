using Acme.Client.Svc;
using Acme.Protoes;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// Rules of CarbonSvc and its pool that the PvE pages rest on, over the shipped CarbonCfg: a session opens
    /// with any stage of it in the list, the practice badge counts only open stages, and the TianJi tower
    /// offers the first floor not passed and the award of the first passed floor whose award is not taken.
    /// </summary>
    [Collection("Cfg")]
    public class CarbonSvcTests
    {
        static Carbon_CarbonData Carbon(int id, Carbon_CarbonStatus status, bool awardPicked = false)
        {
            return new Carbon_CarbonData { CarbonId = id, Status = status, IsTianJiTaAwardPicked = awardPicked };
        }

        static void SetList(params Carbon_CarbonData[] carbons)
        {
            var list = new SC_Carbon_GetCarbonList();
            list.CarbonDataList.AddRange(carbons);
            CarbonSvc.Instance.CarbonPool.Deserialize(list);
        }

        [Fact]
        public void ASessionOpensWithAnyOfItsStagesAndOnlyOpenStagesShowThePracticeBadge()
        {
            ShippedTpl.Load();
            SetList(Carbon(1001, Carbon_CarbonStatus.CarbonStatus_Locked), Carbon(4001, Carbon_CarbonStatus.CarbonStatus_Passed));
            var pool = CarbonSvc.Instance.CarbonPool;

            Assert.True(pool.IsUnLockSession(CarbonSvc.CAOCAO_SESSION_ID));
            Assert.False(pool.IsUnLockSession(CarbonSvc.LIUBEI_SESSION_ID));
            Assert.False(pool.IsHaveNotPassedCarbon(CarbonSvc.PRACTICE_SESSION_ID));

            pool.UpdateCarbon(Carbon(4002, Carbon_CarbonStatus.CarbonStatus_Unlocked));
            Assert.True(pool.IsHaveNotPassedCarbon(CarbonSvc.PRACTICE_SESSION_ID));
            CarbonSvc.Instance.Clear();
        }

        [Fact]
        public void TheTowerOffersTheFirstFloorNotPassedAndTheFirstAwardNotTaken()
        {
            ShippedTpl.Load();
            var svc = CarbonSvc.Instance;
            SetList(Carbon(6001, Carbon_CarbonStatus.CarbonStatus_Passed), Carbon(6002, Carbon_CarbonStatus.CarbonStatus_Passed, true));

            Assert.Equal(3, svc.GetTowerMaxCnt());
            Assert.Equal(6003, svc.GetTowerCurChallengeCarbonId());
            Assert.Equal(2, svc.GetTowerFloorIdxByCarbonId(6003));
            Assert.Equal(6001, svc.GetTowerCanReceiveCarbonId());

            svc.CarbonPool.UpdateCarbon(Carbon(6001, Carbon_CarbonStatus.CarbonStatus_Passed, true));
            svc.CarbonPool.UpdateCarbon(Carbon(6002, Carbon_CarbonStatus.CarbonStatus_Unlocked));
            Assert.Equal(6002, svc.GetTowerCurChallengeCarbonId());
            Assert.Equal(0, svc.GetTowerCanReceiveCarbonId());
            svc.Clear();
        }
    }
}
