/*
 * Shows one friend row in a scrolling capture list: SetData stores the friend, the two permission
 * flags and two callbacks, and Refresh redraws head, name, levels and button states from them.
 * ResetData changes only the gift flag and redraws, so SetData must have run first or Refresh has
 * no friend to read. The click handlers play a sound and pass the stored friend to the matching
 * callback if one was given.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Svc;
using Acme.Client.Rich.Def;
using EnhancedUI;
using EnhancedUI.EnhancedScroller;
using Acme.Configs;
using Acme.Client.Entities;
using System;
using Acme.Configs.Rich.Mgr;
using AcmeFramework;

public class HomeCaptureCell : EnhancedScrollerCellView
{
	[SerializeField]
	public RectTransform _HeadContent;

	[SerializeField]
	public Text _NameText;

	[SerializeField]
	public Text _LvText;

	[SerializeField]
	private Button _GiftBtn;

	[SerializeField]
	private Text _CZFLevelText;

	[SerializeField]
	private Button _CaptureBtn;

	[SerializeField]
	private Text _BtnText;

	[SerializeField]
	private Image _LockImage;

	public void SetData(FriendEntity friendEntity, bool isCanCapture, bool isCanGiveGift, Action<FriendEntity> giftCb, Action<FriendEntity> homeCb)
	{

		mFriendEntity = friendEntity;
		mGiftCb = giftCb;
		mHomeCb = homeCb;
		mCanGiveGift = isCanGiveGift;
		mCanCapture = isCanCapture;
		Refresh();
	}

	public void ResetData(bool isCanGiveGift)
	{
		mCanGiveGift = isCanGiveGift;
		Refresh();
	}

	private void Refresh()
	{
		var pv = mFriendEntity.Player;
		// Clearing the head container first keeps a reused cell from stacking a new head on top of
		// the previous friend's.
		_HeadContent.DestroyChildren();
		HelpSvc.Instance.AddHead(_HeadContent).SetHead(pv).SetLv(null);
		_NameText.text = pv.NickName;
		_LvText.text = "Lv." + pv.PlayerLv;
		_CZFLevelText.text = "Lv." + mFriendEntity.CZFLevel;
		_CaptureBtn.interactable = mCanCapture;
		_GiftBtn.interactable = mCanGiveGift;
		// The label follows only the capture flag, so the level check below can still disable the
		// button while the label reads as available.
		if (!mCanCapture)
		{
			_BtnText.text = RichString.已进攻;
		}
		else
		{
			_BtnText.text = RichString.进攻;
		}
		// A level of zero overrides the capture flag: with mCanCapture true and CZFLevel 0 the
		// button ends disabled and the lock image shows.
		if (mFriendEntity.CZFLevel == 0)
		{
			_CaptureBtn.interactable = false;
			_LockImage.gameObject.SetActive(true);
		}
		else
		{
			_LockImage.gameObject.SetActive(false);
		}
	}

	public void OnGiftBtnClicked()
	{
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
		if (mGiftCb != null)
		{
			mGiftCb(mFriendEntity);
		}
	}

	public void OnHomeBtnClicked()
	{
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
		if (mHomeCb != null)
		{
			mHomeCb(mFriendEntity);
		}
	}

	private FriendEntity mFriendEntity;

	private Action<FriendEntity> mGiftCb;

	private Action<FriendEntity> mHomeCb;

	private bool mCanGiveGift;

	private bool mCanCapture;
}
