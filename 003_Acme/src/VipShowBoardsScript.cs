/*
 * Builds one VIP board per config tier inside a paged scroller, skipping the first entry. It keeps
 * a header that shows the player's current tier, a target tier and how much is still to pay. Each
 * page change redraws the header. One frame after Start, and after each successful payment, the
 * scroller jumps to the player's tier. The handlers added in Awake are removed in OnDestroy.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class VipShowBoardsScript : MonoBehaviour
{
    [SerializeField] int _Type;
	[SerializeField] ProgressViewScript _Pro;
	[SerializeField] RectTransform _Content;
	[SerializeField] VipBoardScript _Board;
    [SerializeField] PageScrollScript mPageScroller;
    [SerializeField] RectTransform _MaxLvRoot;
    [SerializeField] RectTransform _TargetRoot;
	[SerializeField] Image _CurVip;
    [SerializeField] Text _CurVipName;
	[SerializeField] Image _TargetVip;
    [SerializeField] Text _TargetVipName;
    [SerializeField] Text _Left;
	List<VipLvInfo> mInfos;
	void Awake()
	{
		_Content.DestroyChildren();
		mInfos = Singleton<VipLvCfgCollection>.Instance.GetCfgMap().Values.ToList();
        // The loop starts at 1, so page p shows mInfos[p + 1] and mInfos[0] gets no board.
        for (int i = 1; i < mInfos.Count; i++)
		{
            var boardInst = _Content.AddChildFromPrefab<VipBoardScript>(_Board.gameObject);
            boardInst.SetOutScroll(mPageScroller.GetComponent<ScrollRect>());
            VipLvInfo info = mInfos[i];
            boardInst.SetData(info, this._Type);
		}

		mPageScroller.CurPageIdxChangedEvent += OnPageScroller_CurPageIdxChanged;
        Singleton<StoreSvc>.Instance.PaySuccEvent += Instance_PaySuccEvent;
	}
    void Start()
    {
		// RefreshCur runs one frame after Start, not inside Start itself.
		StartCoroutine(LateDo());
    }
	System.Collections.IEnumerator LateDo()
	{
		yield return null;
		RefreshCur();
	}

    void OnDestroy()
	{
		StopAllCoroutines();
		mPageScroller.CurPageIdxChangedEvent -= OnPageScroller_CurPageIdxChanged;
        Singleton<StoreSvc>.Instance.PaySuccEvent -= Instance_PaySuccEvent;
	}

	void OnPageScroller_CurPageIdxChanged(int prePageIdx, int curPageIdx, int maxPageIdx)
	{
		int cnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(CertainAcheivItemTid.充值金额_元); 
		VipLvInfo curInfo = Singleton<VipLvCfgCollection>.Instance.GetVipLvInfoByExp(cnt);//没vip为null
		// This is the tier just above the player's. Null means there is nothing above, so the
		// max-level root shows in place of the target.
		VipLvInfo maxInfo = Singleton<VipLvCfgCollection>.Instance.GetCfgRow(curInfo.VipLv + 1); 
        _MaxLvRoot.gameObject.SetActive(null == maxInfo);
        _TargetRoot.gameObject.SetActive(null != maxInfo);
        if (null == maxInfo)
        {
            return;
        }

		// Because page p shows mInfos[p + 1], this is the tier on the visible page. It is swapped
		// for the tier just above the player's when that one is not lower. Example: a level 3
		// player looking at tier 2 gets target 4; looking at tier 6, the target stays 6.
		int targetPageIdx = curPageIdx + 1;
		VipLvInfo tagetInfo = mInfos[targetPageIdx];
        if (maxInfo.VipLv >= tagetInfo.VipLv)
        {
            tagetInfo = maxInfo;
        }
        _Pro.SetData(cnt, tagetInfo.MinVipPoint, curInfo.MinVipPoint);
        // Example: a threshold of 500 with 320 paid shows 180.
        int leftValue = tagetInfo.MinVipPoint - cnt;
        _Left.text = string.Format(RichString.还需充值X元即可升为, leftValue);
		_CurVip.sprite = Singleton<HelpSvc>.Instance.GetVipSp(curInfo.VipLv);
        if(null != _CurVipName)
        {
            _CurVipName.text = curInfo.Name;
        }
		_TargetVip.sprite = Singleton<HelpSvc>.Instance.GetVipSp(tagetInfo.VipLv);
        if (null != _TargetVipName)
        {
            _TargetVipName.text = tagetInfo.Name;
        }
	}
	public void RefreshCur()
	{
        //刷新总数, 因为有限定时间vip
		mPageScroller.RefreshMaxPageCnt();
		VipLvInfo player =  Singleton<VipSvc>.Instance.GetVipLvInfo();
		for (int i = 0; i < mInfos.Count; ++i)
		{
			VipLvInfo info = mInfos[i];
			if ( player.VipLv == info.VipLv)
			{
                // The page index is the tier's list index minus one, to match boards built from
                // index 1; index 0 is clamped to page 0. If no tier matches, the page does not
                // change.
                mPageScroller.SetCurPageIdx(Mathf.Max(i - 1, 0), true);
				return;
			}
		}
	}

	void Instance_PaySuccEvent()
	{
        RefreshCur();
	}

	public void OnBuyCurrencyBtnClicked()
	{
		RectTransform root = CmtSceneScript.Instance.TopPageRoot;
		CmtSceneScript.Instance.PageContainer.ShowPage((int)EPageId.BuyCurrencyPage, true, root);
	}
}
