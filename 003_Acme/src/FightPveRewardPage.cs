/*
 * Shows the PvE reward list passed in as FightPveRewardData. Enter builds one item cell per reward
 * under the content object, and the button plays the click sound and exits, which pops the page
 * through FightPageMgr.
 */
using System.Collections.Generic;
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using UIData;
using UnityEngine;

internal class FightPveRewardPage : PageBase
{
    [SerializeField] private GameObject _RewardsContent;
    [SerializeField] private ItemScript _ItemPrefab;

    public override void Enter(DataBase data)
    {
        base.Enter(data);

        // 刷新奖励
        RefreshRewards();
    }

    public override void Exit()
    {
        base.Exit();

        FightPageMgr.Instance.FightOverPopPage();
    }

    // 刷新奖励信息
    private void RefreshRewards()
    {
        // The as-cast gives null when Data is not FightPveRewardData, so the loop would then
        // throw.
        List<TC> rewardList = (Data as FightPveRewardData).RewardList;

        foreach (TC tc in rewardList)
        {
            ItemScript itemScript = Instantiate(_ItemPrefab);
            // Each reward becomes an item entity built from its Tid, with its count copied onto
            // the entity before the cell shows it.
            ItemEntity ie = ItemFactory.CreateItem<ItemEntity>((long) tc.Tid);
            ie.Cnt = tc.Cnt;
            itemScript.SetData(ie);
            // Passing false keeps the prefab's local layout instead of its world position.
            itemScript.transform.SetParent(_RewardsContent.transform, false);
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
