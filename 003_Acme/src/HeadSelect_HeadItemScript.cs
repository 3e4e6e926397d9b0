/*
 * One avatar cell in the head picker. Awake builds the head component and routes its clicks either
 * to a toast with the item description when the cell is locked, or to the selection callback when
 * it is unlocked. SetData sets the image, the gray locked look and the highlight that marks the
 * player's current head.
 */
using UnityEngine;
using AcmeFramework;
using Acme.Client.Svc;
using Acme.Client.Entities;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine.UI;

public class HeadSelect_HeadItemScript : RectTransformBaseScript
{
	[SerializeField]
	RectTransform _HeadContent;
	[SerializeField]
	Image _Light;
	HeadCompScript mHead;

	bool mIsLocked;
	int mHeadId;
	System.Action<int> mSelectCb;

	int HeadId
	{
		get
		{
			return mHeadId;
		}
		set
		{
			// The setter also redraws the head, so it depends on Awake having created mHead before
			// SetData runs.
			mHeadId = value;
			mHead.SetHead(mHeadId);
		}
	}
	protected override void Awake()
	{
		base.Awake();
		_HeadContent.DestroyChildren();
		mHead = Singleton<HelpSvc>.Instance.AddHead(_HeadContent).SetCb((player) =>
		{
			if (mIsLocked)
			{
				//没有解锁
				ItemInfo info = Singleton<ItemCfgCollection>.Instance.GetItemInfo(mHeadId);
				AppEnv.Instance.TopGUI.ToastMgr.ShowToast(info.Desc);
			}
			else
			{
				//解锁了
				if (mSelectCb != null)
				{
					mSelectCb(HeadId);
				}
			}
		});
	}

	public void SetData(int headId, bool isLocked, System.Action<int> cb)
	{
		mSelectCb = cb;
		HeadId = headId;
		_Light.gameObject.SetActive(headId == Singleton<PlayerSvc>.Instance.Player.HeadId);
		mIsLocked = isLocked;
		mHead.SetGray(mIsLocked);
	}
}
