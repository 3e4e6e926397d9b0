/*
 * Level-up reward popup: Enter lists the rewards and plays the BigLucky sound, and closing it
 * hands on to FightPageMgr.FightOverPopPage.
 */
using Acme;
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Server.Common;
using UnityEngine;

class FightPveLevelUpRewardPage : PageBase
{
    [SerializeField] GameObject _RewardsContent;
    [SerializeField] ItemScript _ItemPrefab;

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        RefreshRewards();
        AudioManager.Instance.PlaySound("BigLucky", transform);
    }

    public override void Exit()
    {
        base.Exit();
        // Runs after base.Exit, so FightPageMgr's fight-over step happens only once this page has
        // closed.
        FightPageMgr.Instance.FightOverPopPage();
    }

    void RefreshRewards()
    {
        // Two sources feed one list: PlayerSvc.UpgradeAwards first, then the ClientItemList of the
        // player's level info. Each entry becomes an ItemEntity from its Tid, with its Cnt copied.
        var pro = Singleton<PlayerSvc>.Instance.UpgradeAwards;
        foreach (var iter in pro)
        {
            var p = Instantiate<ItemScript>(_ItemPrefab);
            var entity = ItemFactory.CreateItem<ItemEntity>(iter.Tid);
            entity.Cnt = iter.Cnt;
            p.SetData(entity);
            p.transform.SetParent(_RewardsContent.transform, false);
        }

        var lvInfo = Singleton<PlayerSvc>.Instance.GetPlayerLevelInfo();
        foreach (var iter in lvInfo.ClientItemList)
        {
            var p = Instantiate<ItemScript>(_ItemPrefab);
            var entity = ItemFactory.CreateItem<ItemEntity>(iter.Tid);
            entity.Cnt = iter.Cnt;
            p.SetData(entity);
            p.transform.SetParent(_RewardsContent.transform, false);
        }
    }

    public void OnBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Exit();
    }

    public override void Register()
    {
    }

    public override void UnRegister()
    {
       
    }

}
