/*
 * Lists approved friends in a recycling scroller so the player can send a gift or act on one
 * friend's home. Enter loads and sorts the friends, then hands itself to the scroller as delegate;
 * the scroller calls back for the row count, row height and each row view, and every view built is
 * recorded by player id in mCellList. Cell buttons call GiftCb and HomeCb, which send server
 * requests or open another page and close this one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Entities;
using Acme.Client.Svc;
using AcmeFramework;
using Acme.Server.Common.Err;
using Acme.Configs;
using Acme.Client.Rich.Def;
using EnhancedUI.EnhancedScroller;
using EnhancedUI;
using Acme.Configs.Rich.Mgr;


internal class HomeCapturePage : PageBase, IEnhancedScrollerDelegate
{

	[SerializeField]
	private EnhancedScroller _EnhancedScroller;

	[SerializeField]
	private HomeCaptureCell _HomeCaptureCellPrefab;

	[SerializeField]
	private Transform _Content;

	[SerializeField]
	private Text _TipsText;
	/// <summary>
	/// Maps a player id to the last cell view given that id, so a row can be redrawn after a gift
	/// succeeds; cleared on Exit.
	/// </summary>
	private Dictionary<string, HomeCaptureCell> mCellList = new Dictionary<string, HomeCaptureCell>();

	private List<FriendEntity> mFriendList = new List<FriendEntity>();

	private UIData.HomeCaptureData mData;




	public override void Register()
	{
	}

	public override void UnRegister()
	{
	}

	public override void Enter(UIData.DataBase data)
	{
		base.Enter(data);
		mData = (data as UIData.HomeCaptureData);
		mFriendList = FriendSvc.Instance.GetFriends(Acme.Protoes.Friend_FriendGroup.Approved);
		// Sorts by level, highest first: levels 2, 0, 5 come out as 5, 2, 0.
		mFriendList.Sort((FriendEntity a, FriendEntity b) => {
			return b.CZFLevel - a.CZFLevel;
		});
		_TipsText.text = ClientStringCfgCollection.Instance.GetContentById(ClientStr.HomeCapturePageTips);
		// The tips text is visible only when there are no friends.
		_TipsText.gameObject.SetActive(mFriendList.Count <= 0);
		// The delegate must be set before ReloadData, because the reload asks it for the count,
		// sizes and views.
		_EnhancedScroller.Delegate = this;
		_EnhancedScroller.ReloadData();
	}

	private IEnumerator frame(List<FriendEntity> friendList)
	{
		int frameCnt = 0;
		foreach (var item in friendList)
		{
			HomeCaptureCell captureCell = Instantiate(_HomeCaptureCellPrefab);

			captureCell.transform.SetParent(_Content, false);
			bool isCanGiveGift = HomeSvc.Instance.IsCanGiveGift(item.Player.PlayerId);
			bool isCanCapture = HomeSvc.Instance.IsCanCapture(item.Player.PlayerId);
			captureCell.SetData(item, isCanCapture, isCanGiveGift, this.GiftCb, this.HomeCb);
			frameCnt++;
			if(frameCnt % 4 == 0)
			{
				yield return null;
			}
		}
	}

	public override void Exit()
	{
		mCellList.Clear();
		base.Exit();
	}

	public void GiftCb(FriendEntity friendEntity)
	{
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
		// The limit is checked before any request: with 5 gifts already given and a configured
		// maximum of 5, a toast shows and nothing is sent.
		int curCnt = HomeSvc.Instance.GetGiftPlayerCnt();
		int maxCnt = GlobalCfgCollection.Instance.GetInfoByKey("HomeGitfPlayerMaxCnt").GetVal<int>();
		if (curCnt >= maxCnt)
		{
			AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.HomeGiftMaxCnt);
			return;
		}
		AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
		HomeSvc.Instance.ReqGiveGift(friendEntity.Player.PlayerId, HomeGiftRecordModel.PEACE, (Acme.Protoes.SC_Hometown_GiveGift protobuf) => {
			AppEnv.Instance.TopGUI.HideLoading();
			// On success the row, if still tracked, is redrawn with gifting disabled; on an error
			// code only the loading indicator is hidden.
			if(ErrInfo.CheckIsSucc(protobuf.ErrCode))
			{
				HomeCaptureCell cell;
				if (this.mCellList.TryGetValue(friendEntity.Player.PlayerId, out cell))
				{
					cell.ResetData(false);
				}
				AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.HomeHadSend);
			}
		});
	}

	public void HomeCb(FriendEntity friendEntity)
	{
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
		// Plunder closes the page only after the server reports success for that friend's hometown
		// data; Dispatch opens the dispatch page at once with the friend's name, league and id,
		// then closes. Any other type leaves the page open.
		if (mData.CaptureType == UIData.ECaptureType.Plunder)
		{
			AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
			HomeSvc.Instance.ReqGetPlayerHometownData(friendEntity.Player.PlayerId, (Acme.Protoes.SC_Hometown_GetPlayerHometownData protobuf) => {
				AppEnv.Instance.TopGUI.HideLoading();
				if(ErrInfo.CheckIsSucc(protobuf.ErrCode))
				{
					Exit();
				}
			});
		}
		else if (mData.CaptureType == UIData.ECaptureType.Dispatch)
		{
			SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeDispatchPage>(new UIData.HomeDispatchData
			{
				NickName = friendEntity.Player.NickName,
				League = friendEntity.League,
				TarPlayerId = friendEntity.Player.PlayerId
			}, HomeUIManager.EPageContent.Bottom);
			Exit();
		}
	}

	public void OnCloseBtnClicked()
	{
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
		Exit();
	}

	public int GetNumberOfCells(EnhancedScroller scroller)
	{
		return mFriendList.Count;
	}

	public float GetCellViewSize(EnhancedScroller scroller, int dataIndex)
	{
		// Every row takes the prefab's height, so all rows are the same size.
		return _HomeCaptureCellPrefab.GetComponent<RectTransform>().rect.height;
	}

	public EnhancedScrollerCellView GetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex)
	{
		// The scroller may return a recycled cell, so SetData rewrites it fully for this index
		// with freshly queried gift and capture permissions.
		HomeCaptureCell captureCell = scroller.GetCellView(_HomeCaptureCellPrefab) as HomeCaptureCell;
		FriendEntity friendEntity = mFriendList[dataIndex];
		bool isCanGiveGift = HomeSvc.Instance.IsCanGiveGift(friendEntity.Player.PlayerId);
		bool isCanCapture = HomeSvc.Instance.IsCanCapture(friendEntity.Player.PlayerId);

		captureCell.SetData(friendEntity, isCanCapture, isCanGiveGift, this.GiftCb, this.HomeCb);
		mCellList[friendEntity.Player.PlayerId] = captureCell;
		return captureCell;
	}
}
