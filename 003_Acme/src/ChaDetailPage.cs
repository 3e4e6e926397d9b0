/*
 * Shows one character in detail and lets the user step through a list of characters. EnterPage
 * subscribes to ChaSvc events, builds the browsing list and index, then draws the page; ExitPage
 * removes the same seven handlers before the base exit. Refresh redraws the widgets from
 * mCharacterEntity. The previous and next buttons move mCurChaIdx and call Refresh, service events
 * redraw when they concern the shown character, and the other buttons open pages keyed by its id.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using System.Collections.Generic;
using Acme.Client.Entities;
using Acme.Server.Common;
using Acme.Configs.Rich;
using Acme.Client.Svc;
using Acme.Protoes;

class ChaDetailPage : CmtPageBaseScript
{
	//================== override ==================
	protected override void EnterPage(Transform parent, object arg)
	{
		base.EnterPage(parent, arg);
		// Each handler added here is removed in ExitPage, so the service stops calling into this
		// page once it leaves.
		ChaSvc.Instance.NewUnlockChas_Event += Instance_NewUnlockChas_Event;
		ChaSvc.Instance.GetCha_Event += Instance_GetCha_Event;
		ChaSvc.Instance.OnPartSmrChanged += Instance_OnPartSmrChanged;
		ChaSvc.Instance.OnSmrHideStatusChanged += Instance_OnSmrHideStatusChanged;
		ChaSvc.Instance.Event_ChaPoolDeserialized += Instance_Event_ChaPoolDeserialized;
        ChaSvc.Instance.Event_UpgradeSucceed += Instance_UpgradeSucceed;
        ChaSvc.Instance.CompSucceed += Instance_CompSucceed;

		mCharacterEntity = arg as CharacterEntity;
		// The browsing list keeps only characters whose ChaInfo.IsUing is set, with owned ones
		// first and each group sorted by Order. For example, an owned character with Order 5 sorts
		// at 5 and an unowned one with Order 3 at 100003, so it comes later; this holds while
		// Order stays under 100000.
		mChaList = ChaSvc.Instance.
			ChaPool.GetNormalChas(x=>x.ChaInfo.IsUing).OrderBy(x=>(x.IsOwned?0:100000) + x.ChaInfo.Order).ToList();
		// IndexOf gives -1 when the passed entity is not in the filtered list; Next then moves to
		// index 0 and Previous does nothing.
		mCurChaIdx = mChaList.IndexOf(mCharacterEntity);
		Refresh();
	}

    protected override void ExitPage()
    {
        ChaSvc.Instance.NewUnlockChas_Event -= Instance_NewUnlockChas_Event;
		ChaSvc.Instance.GetCha_Event -= Instance_GetCha_Event;
		ChaSvc.Instance.OnPartSmrChanged -= Instance_OnPartSmrChanged;
        ChaSvc.Instance.Event_UpgradeSucceed -= Instance_UpgradeSucceed;
		ChaSvc.Instance.OnSmrHideStatusChanged -= Instance_OnSmrHideStatusChanged;
		ChaSvc.Instance.Event_ChaPoolDeserialized -= Instance_Event_ChaPoolDeserialized;
		ChaSvc.Instance.CompSucceed -= Instance_CompSucceed;

        base.ExitPage();
    }

	void Refresh()
	{
		mChaInfo = mCharacterEntity.ChaInfo;

		_Name.text = mChaInfo.Name;

		// The label is cleared first, so a level of 0 or less shows nothing, while level 3 shows
		// "Lv.3".
		_LvLabel.text = string.Empty;
		int lv = mCharacterEntity.ChaLv;
		if (lv > 0){
			_LvLabel.text = "Lv." + lv;
		}

        mProgress.SetData(mChaInfo.ChaId);
        _EquipTypeGroup.SetData(mChaInfo.EquipType);
		_ChaSkillDetail.SetData(mCharacterEntity);

		_TypeImage.sprite = HelpSvc.Instance.GetChaTypeIcon(mChaInfo);

		// Init returns the model's root object, and the layer call below applies to it and all its
		// children.
		var go = _Pivot_3DChaScript.Init(mCharacterEntity);
		_ChaCardDetail.SetData(mCharacterEntity);

		_Pivot_3DChaScript.Idle();
		HelpSvc.Instance.SetLayerWithAllChild(go, (int)ELayer.比价);

		// Ownership drives the buttons: an owned character can change Smr and upgrade, and an
		// unowned one shows only the composite button.
		_ChangeSmrBtn.interactable = mCharacterEntity.IsOwned;
		_UpgreadeBtn.gameObject.SetActive(mCharacterEntity.IsOwned);
		_CompositeBtn.gameObject.SetActive(!mCharacterEntity.IsOwned);

        _RedPoint.gameObject.SetActive(ChaSvc.Instance.CanLvUpOrComp(mChaInfo.ChaId));
	}


	//====================== event handle ======================
	public void OnChangeSmrBtnClicked()
	{
		if (mCharacterEntity == null)
		{
			return;
		}
		ShowPage((int)EPageId.ChangeSmrPage, mCharacterEntity);
	}

	public void OnCompositeBtnClicked()
	{
		ShowPage((int)EPageId.CharacterCompositePage, mCharacterEntity.ChaId);
	}

    public void OnUpgradeBtnClicked()
    {
		ShowPage((int)EPageId.CharacterLevelUpPage, mCharacterEntity.ChaId);
    }

	public void OnNextChaBtnClicked()
	{
		// Stops at the last entry instead of wrapping.
		if (mCurChaIdx == mChaList.Count - 1)
		{
			return;
		}
		mCurChaIdx++;
		mCharacterEntity = mChaList[mCurChaIdx];
		Refresh();
	}
	public void OnPreChaBtnClicked()
	{
		if (mCurChaIdx <= 0)
		{
			return;
		}
		mCurChaIdx--;
		mCharacterEntity = mChaList[mCurChaIdx];
		Refresh();
	}


	public void OnHomeBtnClicked()
	{
		CmtSceneScript.Instance.ExitToDashPage();
	}

	public void OnSkillDescBtnClicked()
	{
	}

	public void OnChaCommentBtnClicked()
	{
		RemoteStorageSvc.Instance.SetRedPointIsShow(RemoteStorageSvc.RedPoint_ChaComment, false);
		ShowPage((int)EPageId.ChaCommentPage, mChaInfo.ChaId);
	}


	/// <summary>
	/// Composite and upgrade events carry a character id, and only a match with the shown character
	/// triggers a redraw.
	/// </summary>
	void Instance_CompSucceed(int chaId)
	{
		if (mCharacterEntity.ChaId == chaId){
			Refresh();
		}
	}
	void Instance_UpgradeSucceed(int chaId)
	{
		if (mCharacterEntity.ChaId == chaId){
			Refresh();
		}
	}


	void Instance_OnPartSmrChanged(int[] args)
	{
		// The first array element is compared as the character id.
		if (mCharacterEntity.ChaId == args[0])
		{
			Refresh();
		}
	}

	void Instance_OnSmrHideStatusChanged (int chaId, EChaPart arg2, bool arg3)
{
		if (mCharacterEntity.ChaId == chaId)
		{
			Refresh();
		}
}

	void Instance_Event_ChaPoolDeserialized ()
{
	// This event carries no id, so the page always redraws.
	Refresh();
}
	void Instance_GetCha_Event (SC_Character_GetCha protoData)
{
		if (mCharacterEntity.ChaId == protoData.Cha.ChaId)
		{
			Refresh();
		}
	}
	void Instance_NewUnlockChas_Event (SC_Character_NewChas protoData)
{
		// Redraws when the shown character is among the newly unlocked ones.
		if (protoData.ChaList.Select(x=>x.ChaId).Contains(mCharacterEntity.ChaId))
		{
			Refresh();
		}
	}
	public override int GetPageId ()
{
return (int)EPageId.ChaDetailPage;	
}

	//============================= private ======================

	[SerializeField] Text _Name;
	[SerializeField] Text _LvLabel;
	[SerializeField] Image _TypeImage;
	[SerializeField] EquipTypeGroupScript _EquipTypeGroup;
	[SerializeField] Pivot_3DChaScript _Pivot_3DChaScript;
	[SerializeField] ChaCardDetailScript _ChaCardDetail;
	[SerializeField] ChaSkillDetailScript _ChaSkillDetail;
    [SerializeField] ChaFragProgressViewScript mProgress;
    [SerializeField] RectTransform _RedPoint;

	[SerializeField] Button _ChangeSmrBtn;
	[SerializeField] Button _CompositeBtn;
	[SerializeField] Button _UpgreadeBtn;

    private CharacterEntity mCharacterEntity;
	private int mCurChaIdx;
	private List<CharacterEntity> mChaList;
	private ChaInfo mChaInfo;
}
