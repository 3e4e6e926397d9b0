/*
 * Adds leaderboard, reward and sweep features to the stage detail page for MoWang stages. Refresh
 * asks the rank service for the list keyed by stage id, fills the top player, top score, own best
 * score and own rank, and only then updates the sweep buttons. RefreshRewards lists every distinct
 * item tid that the stage's drop config can give. The paid sweep goes through the item-use page,
 * with a route to buy sweep tickets, while the free sweep runs at once. Both sweeps need physical
 * strength above zero. Other buttons open the co-op challenge creation dialog or the MoWang rank
 * page.
 */
using Acme.Client.Entities;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common.Err;
using AcmeFramework;
using System;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 关卡详情页面
/// </summary>
class CarbonDetailsPage_MoWang : CarbonDetailsPageBase
{

    #region 组件
    [SerializeField]
    private Text _HighestPlayerNameText;
    [SerializeField]
    private Text _HighestScoreText;
    [SerializeField]
    private Text _SelfHighestScoreText;
    [SerializeField]
    private Text _SelfRankText;
    [SerializeField]
    private RectTransform _RewardsContent;
    [SerializeField]
    private CreateXieZuoTiaoZhanDeskPage _CreateXieZuoTiaoZhanDeskPage;

    [SerializeField]
    private Button _SaoDangBtn;
    [SerializeField]
    private Button _FreeSaoDangBtn;
    [SerializeField]
    private Text _LeftFreeSaoDangCnt;
    #endregion

    #region 生命周期

    protected override void Refresh()
    {
        base.Refresh();
        // Defaults are shown for an empty list: no name, score 0, and rank -1, which means not
        // ranked.
        string highestPlayerName = string.Empty;
        int highestScore = 0;
        int selfHighestScore = mCarbonEntity.Score;
        int selfRanking = -1;
        // For carbon id 12 the key is "MoWang_12".
        string key = "MoWang_" + mCarbonInfo.CarbonId;
        // The loading mask is hidden only inside the rank callback.
        AppEnv.Instance.TopGUI.ShowLoading(10);

        RankSvc.Instance.ReqGetRankList(key, delegate(Acme.Client.Svc.RankSvc.RankList rankList)
        {
            var eles = rankList.Eles;
            //设置玩家名字、分数
            if (eles.Count > 0)
            {
                // The first element of the list is shown as the highest entry.
                highestPlayerName = eles[0].PlayerName;
                highestScore = eles[0].Val;

                // The loop does not break, so if several entries matched, the last one's ranking
                // would be kept.
                foreach (RankElem rankElem in eles)
                {
                    if (PlayerSvc.Instance.IsMe(rankElem.PlayerId))
                    {
                        selfRanking = rankElem.Ranking;
                    }
                }
            }
            _HighestPlayerNameText.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.HighestPlayerName), highestPlayerName);
            _HighestScoreText.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.HighestScore), highestScore);
            _SelfHighestScoreText.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.SelfHighestScore), selfHighestScore);
            // A rank of -1 substitutes the NoSelfRank text into the SelfRank format.
            if (selfRanking != -1)
            {
                _SelfRankText.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.SelfRank), selfRanking);
            }
            else
            {
                _SelfRankText.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.SelfRank), ClientStringCfgCollection.Instance.GetContentById(ClientStr.NoSelfRank));
            }
            // The sweep buttons are first set up here, after the rank reply arrives.
            RefreshSaoDangBtn();
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }
	protected override void RefreshRewards()
	{
		base.RefreshRewards();
		DropInfo dropInfo = DropCfgCollection.Instance.GetCfgRow(mCarbonInfo.DropId);
		//允许出现的tid
		System.Collections.Generic.HashSet<int> allowedTIds = new System.Collections.Generic.HashSet<int>();
		{
			// The HashSet removes duplicates across drop elements: two elements both containing
			// tid 5 give one cell. A missing drop row or list leaves the rewards empty.
			if(dropInfo != null && dropInfo.DropElemList != null)
			foreach(DropElem dropElem in dropInfo.DropElemList)
			{
				foreach(TidCnt tc in dropElem.TCList)
				{
					allowedTIds.Add(tc.Tid);
				}
			}
		}
		_RewardsContent.DestroyChildren();
		foreach(int tid in allowedTIds)
		{
			// Only tids are kept, so every cell shows a count of 1.
			HelpSvc.Instance.AddItem(_RewardsContent).SetData(tid, 1);
		}
	}

    public void RefreshSaoDangBtn()
    {
        var freeSaoDangCnt = ItemSvc.Instance.ItemPool.GetItemCnt(CertainItemTid.Privilege_免费扫荡魔王次数增加);
        // Exactly one of the two sweep buttons is visible: the paid one when no free sweeps
        // remain, the free one otherwise. Either can be pressed only once the stage is passed.
        _SaoDangBtn.gameObject.SetActive(freeSaoDangCnt <= 0);
		// Both buttons can be pressed only once the stage is passed.
		_SaoDangBtn.interactable = mCarbonEntity.Status == Carbon_CarbonStatus.CarbonStatus_Passed;
        _FreeSaoDangBtn.gameObject.SetActive(freeSaoDangCnt > 0);
		_FreeSaoDangBtn.interactable = mCarbonEntity.Status == Carbon_CarbonStatus.CarbonStatus_Passed;
        _LeftFreeSaoDangCnt.text = string.Format(RichString.剩余X, freeSaoDangCnt);
    }
    #endregion


    public void OnCreateXieZuoTiaoZhanBtnClicked()
    {
        // The dialog is instantiated from the serialized component and then parented under this
        // page.
        CreateXieZuoTiaoZhanDeskPage page = UnityEngine.Object.Instantiate<CreateXieZuoTiaoZhanDeskPage>(_CreateXieZuoTiaoZhanDeskPage);
        page.SetData(delegate
        {
            // On confirm, the callback first backs out of the page. It then sends the challenge
            // with the stage, character and password currently held in the shared option.
            PageContainer.BackPage(null);

            var option = TmpSvc.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();

            CarbonSvc.Instance.ReqChallengeMoWang(option.SelectCarbonId, option.ChaId, option.Pwd, delegate (SC_Carbon_ChallengeMoWang protoData)
            {
                // A failed challenge shows the server error, and a successful reply needs no
                // handling here.
                if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
                {
                    AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                    return;
                }
            });
        });
        page.transform.SetParent(this.transform, false);
    }
    public void OnXieZuoRankBtnClicked()
    {
        var option = TmpSvc.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();
        var carbonId = option.SelectCarbonId;

        ShowPage((int)EPageId.MoWangRankPage, carbonId);
    }
    public void OnSaoDangBtnClicked()
    {
        // Sweeping is refused with a toast when physical strength is zero or less.
        var phy = ItemSvc.Instance.GetPhyCnt();
        if (phy <= 0)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowToast(RichString.体力不足);
            return;
        }

        // The sweep ticket is shown on the item-use page without a sell button. Its buy callback
        // opens the goods page for sweep tickets with Price_All, and its use callback performs the
        // sweep.
        ShowPage((int)EPageId.UseItemPage, new UseItemPageScript.Param()
        {
            ItemEntity = ItemSvc.Instance.ItemPool.GetOrCreateItem(ItemInfo.GetBaseEid(CertainItemTid.SaoDangQuan)),
            ShowSellBtn = false,
            //OnBuyCb购买扫荡券回调
            OnBuyCb = delegate (ItemEntity item)
            {
                ShowPage((int)EPageId.BuyGoodsPage, new BuyGoodsPageScropt.Param()
                {
                    GoodsInfo = CommonStoreCfgCollection.Instance.GetGoodsInfo(CertainGoodsId.SaoDangQuan),
                    PriceType = GoodsPriceType.Price_All,
                });
            },
            //购买使用回调
            OnUseCb = delegate (ItemEntity item)
            {
                DoSaoDang();
            }
        });
    }

    public void OnFreeSaoDangBtnClicked()
    {
        var phy = ItemSvc.Instance.GetPhyCnt();
        if (phy <= 0)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowToast(RichString.体力不足);
            return;
        }

        DoSaoDang();
    }
    private void DoSaoDang()
    {
        AppEnv.Instance.TopGUI.ShowLoading(10);
        CarbonSvc.Instance.ReqSaoDangMoWang(mCarbonInfo.CarbonId, delegate (SC_Carbon_SaoDangMoWang protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                // The awarded items are shown, and the buttons are refreshed because the free
                // sweep count may have changed.
                CmtSceneScript.Instance.ShowReceiveItem(protoData.AwardItems);
                RefreshSaoDangBtn();
            }
            // The loading mask is hidden whether or not the sweep succeeded.
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }
    public override int GetPageId()
	{
	    return (int)EPageId.CarbonDetailsPage_MoWang;
	}
}
