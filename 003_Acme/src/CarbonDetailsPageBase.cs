/*
 * Serves as the base for stage detail pages. On entering, it reads the selected carbon id from the
 * shared CreateOrJoinDeskOption and loads that stage's config row and the player's carbon entity.
 * Refresh then fills turn count, name, win condition and first-pass rewards. Subclasses override
 * Refresh or RefreshRewards and call the base versions to add their own content.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 关卡详情页面
/// </summary>
abstract class CarbonDetailsPageBase : CmtPageBaseScript
{
	#region 组件
	public Text TurnText;
	public Text CarbonNameText;
	public Text WinConditionText;
	[SerializeField]
	private Transform _FirstRewardsContent;
	#endregion

	#region 变量
	protected CarbonInfo mCarbonInfo;
	protected CarbonEntity mCarbonEntity;
	#endregion 

	#region 生命周期
	protected override void EnterPage(Transform parent, object arg)
	{
		base.EnterPage(parent, arg);
		// GetValueOrCreate returns the shared option object, so SelectCarbonId must already have
		// been set by an earlier page.
		CreateOrJoinDeskOption option = TmpSvc.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();
		int carbonId = option.SelectCarbonId;
		mCarbonInfo = CarbonCfgCollection.Instance.GetCfgRow(carbonId);
		// The player's entity is kept for subclasses, which read its score and status.
		mCarbonEntity = CarbonSvc.Instance.CarbonPool.GetCarbon(carbonId);
		Refresh();
	}
	protected virtual void Refresh()
    {
		TurnText.text = mCarbonInfo.MaxTurn.ToString();
		CarbonNameText.text = mCarbonInfo.Name;
		WinConditionText.text = mCarbonInfo.WinCondiDesc;
		RefreshRewards();
    }
	protected virtual void RefreshRewards()
	{
		RefreshFirstPassRewards();
	}
	private void RefreshFirstPassRewards()
	{
		// The first-reward container is optional; pages without it skip this list.
		if(_FirstRewardsContent == null)
		{
			return;
		}
		// Clearing first keeps repeated refreshes from stacking reward cells.
		_FirstRewardsContent.DestroyChildren();
		foreach(TidCnt tc in mCarbonInfo.FirstAward)
		{
			HelpSvc.Instance.AddItem(_FirstRewardsContent).SetData(tc.Tid, tc.Cnt);
		}
	}
	#endregion
}
