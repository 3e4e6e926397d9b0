/*
 * Drives the world boss details page: it shows pass tips, lists the distinct reward item ids from
 * the carbon's drop config, and offers two entries that both need WorldBossSvc to report the event
 * open. Creating opens a CreateXieZuoTiaoZhanDeskPage as a child, whose confirm callback sends
 * ReqChallengeNianShou with the values held in the shared CreateOrJoinDeskOption. The room list
 * button leaves this page and replaces it with the desk search page in NianShou mode.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

class CarbonDetailsPage_WorldBoss : CarbonDetailsPageBase
{
    [SerializeField]
    private RectTransform _RewardsContent;
    [SerializeField]
    protected Text _PassTipsText;
    [SerializeField]
    private CreateXieZuoTiaoZhanDeskPage _CreateXieZuoTiaoZhanDeskPage;

    protected override void Refresh()
    {
        base.Refresh();
        _PassTipsText.text = mCarbonInfo.PassTips;
    }
    protected override void RefreshRewards()
    {
        var dropInfo = DropCfgCollection.Instance.GetCfgRow(mCarbonInfo.DropId);
        HashSet<int> TidSet = new HashSet<int>();
        // A missing drop row or element list leaves the set empty, so the content ends up with no
        // items.
        if (dropInfo != null && dropInfo.DropElemList != null)
        {
            foreach (var dropEle in dropInfo.DropElemList)
            {
                foreach (var tc in dropEle.TCList)
                {
                    TidSet.Add(tc.Tid);
                }
            }
        }

        // Old items are destroyed first so repeated refreshes do not stack; the HashSet makes a
        // Tid dropped by several elements appear once, always with count 1.
        _RewardsContent.DestroyChildren();
        foreach (var tid in TidSet)
        {
            var item = HelpSvc.Instance.AddItem(_RewardsContent);
            item.SetData(tid, 1);
        }
    }
    #region Response
    public void OnCreateBtnClicked()
    {
        if (WorldBossSvc.Instance.IsWorldBossOpening(true) == false)
        {
            return;
        }

        var page = Instantiate<CreateXieZuoTiaoZhanDeskPage>(_CreateXieZuoTiaoZhanDeskPage);
        page.SetData(() =>
        {
            PageContainer.BackPage();
            var createOption = TmpSvc.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();
            // The response handler only reacts to a failed ErrCode, by showing a server error
            // toast.
            CarbonSvc.Instance.ReqChallengeNianShou(createOption.SelectCarbonId, createOption.ChaId, createOption.Pwd,
             (protoData) =>
             {
                 if (ErrInfo.CheckIsSucc(protoData.ErrCode) == false)
                 {
                     AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                 }
             });
        });
        page.transform.SetParent(this.transform, false);
    }
    public void OnRoomListBtnClicked()
    {
        if (WorldBossSvc.Instance.IsWorldBossOpening(true) == false)
        {
            return;
        }

        OnBackPage();
        ReplacePage((int)EPageId.SearchDeskPage, new SearchPageScript.Param()
        {
            Pattern = Lobby_LobbyPattern.NianShou,
        });
    }
    #endregion

    public override int GetPageId()
    {
        return (int)EPageId.CarbonDetailsPage_WorldBoss;
    }
}
