/*
 * Card catalogue page with five tabs, each backed by a scroll view whose cards are built lazily
 * the first time that tab is shown. ECardViewType values also serve as indices into the parallel
 * _ScrollView and _Content arrays, so both arrays must follow the order Sword, Bow, Magic,
 * BelongChaId, Feed. The toggle handler re-applies the visibility of all five tabs, and cards are
 * created only for a container that is still empty. Equipment cards come from the equip-card
 * config map and feed cards from the card config filtered by type.
 */
using UnityEngine;
using Acme.Protoes;
using Acme.Configs.Rich.Mgr;
using UnityEngine.UI;
using Acme.Client.Svc;
using Acme.Client.Entities;
using Acme.Configs.Rich;
using Acme.Server.Common;

class HandBookPageScript : CmtPageBaseScript
{
	#region Private Fields

	[SerializeField]
	Toggle[] _Toggle;
	[SerializeField]
	Transform[] _Content;
	[SerializeField]
	GameObject[] _ScrollView;

	[SerializeField]
	CmtCardScript _CmtCard;
	#endregion

	#region Page Base Functions
	protected override void EnterPage(Transform parent, object arg)
	{
		base.EnterPage(parent, arg);
		SetCardScrollViewActive(ECardViewType.Sword, true);
	}

	public override int GetPageId()
	{
		return (int)EPageId.HandBookPage;
	}
	#endregion

	#region Button Click Functions 
	public void OnToggleValueChanged()
	{
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
		// Each toggle index equals the enum value of the view it controls, so toggle 3 drives
		// BelongChaId and toggle 4 drives Feed.
		SetCardScrollViewActive(ECardViewType.BelongChaId, _Toggle[3].isOn);
		SetCardScrollViewActive(ECardViewType.Sword, _Toggle[0].isOn);
		SetCardScrollViewActive(ECardViewType.Bow, _Toggle[1].isOn);
		SetCardScrollViewActive(ECardViewType.Magic, _Toggle[2].isOn);
		SetCardScrollViewActive(ECardViewType.Feed, _Toggle[4].isOn);
	}
	#endregion

	#region Public Functions
	public void SetCardScrollViewActive(ECardViewType viewType, bool isActive)
	{
		_ScrollView[(int)viewType].SetActive(isActive);
		if (isActive)
		{
			// An empty container means the tab was never built. Once it is filled it is reused as
			// is, so later changes such as newly owned characters do not show until its children
			// are removed.
			if (_Content[(int)viewType].childCount == 0)
			{
				CreateCardsByType(viewType);
			}
		}
	}

	public enum ECardViewType:int
	{
		Sword = 0,
		Bow = 1,
		Magic = 2,
		BelongChaId = 3,
		Feed = 4,
	}

	public void CreateCardsByType(ECardViewType eType)
	{
		switch (eType)
		{
			case ECardViewType.BelongChaId:
				{
					var dic = Singleton<EquipCardCfgCollection>.Instance.GetCfgMap();
					foreach (var kvp in dic)
					{
						var cardInfo = kvp.Value;
						// Character-bound cards appear only for characters the player owns.
						// Unbound cards, those with BelongChaId 0, go to the weapon tabs instead.
						if (cardInfo.BelongChaId != 0 && Singleton<ChaSvc>.Instance.IsOwnedCha(cardInfo.BelongChaId) == true)
						{
							AddEquipCard(_Content[(int)eType], cardInfo.CardId);
						}
					}
				}
				break;
			case ECardViewType.Sword:
				{
					var dic = Singleton<EquipCardCfgCollection>.Instance.GetCfgMap();
					foreach (var kvp in dic)
					{
						var cardInfo = kvp.Value;
						// Only unbound cards of the matching equip type are listed, so a Sword
						// card bound to a character appears under BelongChaId and not here.
						if (cardInfo.BelongChaId == 0 && cardInfo.EquipType == EquipType.Sword)
						{
							AddEquipCard(_Content[(int)eType], cardInfo.CardId);
						}
					}
				}
				break;
			case ECardViewType.Bow:
				{
					var dic = Singleton<EquipCardCfgCollection>.Instance.GetCfgMap();
					foreach (var kvp in dic)
					{
						var cardInfo = kvp.Value;
						if (cardInfo.BelongChaId == 0 && cardInfo.EquipType == EquipType.Bow)
						{
							AddEquipCard(_Content[(int)eType], cardInfo.CardId);
						}
					}
				}
				break;
			case ECardViewType.Magic:
				{
					var dic = Singleton<EquipCardCfgCollection>.Instance.GetCfgMap();
					foreach (var kvp in dic)
					{
						var cardInfo = kvp.Value;
						if (cardInfo.BelongChaId == 0 && cardInfo.EquipType == EquipType.Magic)
						{
							AddEquipCard(_Content[(int)eType], cardInfo.CardId);
						}
					}
				}
				break;
			case ECardViewType.Feed:
				{
					var cards = Singleton<CardCfgCollection>.Instance.GetCardCfgByCardType(CardType.FeedCard);
					foreach (var kvp in cards)
					{
						int tid = kvp.Key;
						// Feed cards are always shown at level 1 and get no click handler, unlike
						// equipment cards.
						var card = _Content[(int)eType].AddChildFromPrefab<CmtCardScript>(_CmtCard.gameObject);
						card.SetData(tid, 1);
					}
				}
				break;
			default:
				break;
		}
	}

	/// <summary>
	/// Instantiates a card under parent, shows it at the player's current level for that card, and
	/// on click opens its tips popup on the top page root.
	/// </summary>
	void AddEquipCard(Transform parent, int cardTid)
	{
		var card = parent.AddChildFromPrefab<CmtCardScript>(_CmtCard.gameObject);
		int lv = Singleton<EquipCardSvc>.Instance.GetCardLv(cardTid);
		card.SetData(cardTid, lv);
		card.SetOnClickCb((x) =>
		{
			var ct = CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab<CmtCardTips>(card._CmtCardTips.gameObject);
			ct.SetSource(card, false);
		});
	}
	#endregion
}
