/*
 * Dress-up page for one owned character, showing its 3D model, its part slots and the part items
 * the player holds. Entering builds a list of owned characters sorted by Order and finds the
 * passed entity in it; ChaChanged then rebuilds the model, the slots and the item list. Slot
 * clicks narrow the item list to one part. Wearing, removing or hiding a part sends a request
 * through the character service, and on success ChangeSuccess redraws the model and that slot. The
 * add-property event is subscribed on entry and removed on exit, so it only reaches this page
 * while it is shown.
 */
using UnityEngine;
using Acme.Client.Svc;
using Acme.Client.Entities;
using System.Linq;
using Acme.Configs.Rich;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using Acme.Protoes;
using Acme.Server.Common;


class ChangeSmrPage : CmtPageBaseScript
{
    public ParSlotGourpScript _SlotGroup;
    public Pivot_3DChaScript _Pivot_3DChaScript;
    public Transform _Content;
    public ParSmrItemScript _Item;
    public GameObject _PreChaBtn, _NextChaBtn;
    [SerializeField]
    protected CDBtnScript _DressForAllBtn;
    public Text _CurPartName;
    public Text _NoItem;
    List<CharacterEntity> mChaList = new List<CharacterEntity>();
    int mCurChaIdx;
    CharacterEntity mCharacter;
    bool mIsShowHeadBar;
    List<ItemEntity> mPartSmrItemList = new List<ItemEntity>();

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        ChaSvc.Instance.Event_AddiPropChanged += OnAddiPropChanged;
        // The head bar state is saved before hiding it, so ExitPage can restore whatever state it
        // had on entry.
        mIsShowHeadBar = HeadBarIsActive;
        HeadBarIsActive = false;
        mCharacter = arg as CharacterEntity;
        _DressForAllBtn.Init(OnDressForAllBtnClicked);
        mChaList = ChaSvc.Instance.ChaPool.GetNormalChas(x => { return x.IsOwned; }).OrderBy(x => x.ChaInfo.Order).ToList();
        // This position in mChaList is what the previous and next buttons step through.
        mCurChaIdx = mChaList.IndexOf(mCharacter);
        mPartSmrItemList.Clear();
        // Every part item in the pool is kept here, including ones with a zero count;
        // RefreshItemList drops those when it builds rows.
        mPartSmrItemList.AddRange(Singleton<ItemSvc>.Instance.ItemPool.GetItemMap(ItemType.PartSmr).Values);
        ChaChanged();
    }

    protected override void ExitPage()
    {
        HeadBarIsActive = mIsShowHeadBar;
        ChaSvc.Instance.Event_AddiPropChanged -= OnAddiPropChanged;
        base.ExitPage();
    }

    private void ChaChanged()
    {
        GameObject cha = _Pivot_3DChaScript.Init(mCharacter);
        HelpSvc.Instance.SetLayerWithAllChild(cha, 5);
        _Pivot_3DChaScript.PlayShowAnims(false);

        _SlotGroup.Init(mCharacter.SlotMap, Cb_OnSlotClicked, Cb_HidePart);
        RefreshItemList();
    }

    private void RefreshItemList()
    {
        // CurSlot is null when no slot is selected, and Filter then keeps items of every part.
        var curSolt = _SlotGroup.CurSlot;
        var itemList = mPartSmrItemList.Where(x => x.Cnt > 0 && Filter(x, curSolt)).OrderBy(x => x.GetItemInfo<PartSmrItemInfo>().Order).ToList();

        for (int i = 0; i < itemList.Count; i++)
        {
            var iitemdata = itemList[i];
            var item = GetOrCreateItemScript(i);
            // Each listed item's part must be a key of the character's SlotMap, or this lookup
            // throws.
            var slot = mCharacter.SlotMap[iitemdata.GetItemInfo<PartSmrItemInfo>().Part];

            item.ItemEntity = iitemdata;
            item.UpCb = PutOn;
            item.DownCb = PutDown;

            // The row shows the remove button when the slot's worn custom item is this exact
            // entity, and the wear button otherwise.
            item.IsUped = slot.CustomEid == iitemdata.Eid;
        }

        RemoveSpareItems(itemList.Count);
        // With no slot selected, or a part the switch does not handle, the heading keeps the
        // general label.
        string partname = RichString.可用部件;
        if(curSolt != null)
        {
            switch (curSolt._Part)
            {
                case EChaPart.Body:
                    partname = RichString.衣服;
                    break;
                case EChaPart.Face:
                    partname = RichString.脸部;
                    break;
                case EChaPart.Hair:
                    partname = RichString.头部;
                    break;
                case EChaPart.Weapon:
                    partname = RichString.武器;
                    break;
                case EChaPart.Beard:
                    partname = RichString.嘴部;
                    break;
                case EChaPart.Glasses:
                    partname = RichString.眼部;
                    break;
                case EChaPart.Back:
                    partname = RichString.背部;
                    break;
            }
        }
        _CurPartName.text = partname;
        _NoItem.gameObject.SetActive(itemList.Count == 0);
    }

    bool Filter(ItemEntity item, ParSlotScript curslot)
    {
        var info = item.GetItemInfo<PartSmrItemInfo>();
        // A selected slot restricts items to its own part; without a selection, only the fit check
        // against the character's config applies.
        if (curslot != null && info.Part != curslot._Part)
            return false;

        return info.IsFitForCha(mCharacter.ChaInfo);
    }

    ParSmrItemScript GetOrCreateItemScript(int idx)
    {
        // Existing children are reactivated because RemoveSpareItems only deactivates them; new
        // rows are cloned from the _Item prefab only when the existing ones run out.
        if (idx < _Content.childCount)
        {
            var t = _Content.GetChild(idx);
            t.gameObject.SetActive(true);
            return t.GetComponent<ParSmrItemScript>();
        }
        return _Content.AddChildFromPrefab<ParSmrItemScript>(_Item.gameObject);
    }

    void RemoveSpareItems(int startIdx)
    {
        // Works from the end down to startIdx: with 5 children and 3 items, children 4 and 3 are
        // hidden and 0 to 2 stay active.
        for (int i = _Content.childCount - 1; i >= startIdx; i--)
        {
            _Content.GetChild(i).gameObject.SetActive(false);
        }
    }

    private void Cb_OnSlotClicked(ParSlotScript curSlot)
    {
        RefreshItemList();
    }

    private void PutOn(ItemEntity item)
    {
        var info = item.GetItemInfo<PartSmrItemInfo>();
        // The loading overlay is closed inside the callback whether or not the request succeeds;
        // only success redraws.
        AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
        ChaSvc.Instance.ReqWearPartSmr(mCharacter.ChaId, item.Eid, (success) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
            if (success)
            {
                ChangeSuccess(info.Part);
            }
        });
    }

    private void PutDown(ItemEntity item)
    {
        var info = item.GetItemInfo<PartSmrItemInfo>();
        AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
        ChaSvc.Instance.ReqUnwearPartSmr(mCharacter.ChaId, info.Part, (success) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
            if (success)
            {
                ChangeSuccess(info.Part);
            }
        });
    }

    private void Cb_HidePart(EChaPart part, bool isHide)
    {
        AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
        ChaSvc.Instance.ReqSetSmrHideState(mCharacter.ChaId, part, isHide, success =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
            if(success)
            {
                ChangeSuccess(part);
            }
        });
    }

    void ChangeSuccess(EChaPart part)
    {
        // The model and the changed slot are both redrawn from the same entity. Weapon changes
        // also replay the show animations with true, while ChaChanged plays them with false.
        _Pivot_3DChaScript.Refresh(mCharacter);
        _SlotGroup.Refresh(part);

        if(part == EChaPart.Weapon)
        {
            _Pivot_3DChaScript.PlayShowAnims(true);
        }
    }

    public void GoToShop()
    {
        
    }

    public void ClearAllSmr()
    {
        
    }

    public void OnNextChaBtnClicked()
    {
        // Stops at the last character instead of wrapping around.
        if (mCurChaIdx == mChaList.Count - 1)
            return;
        mCurChaIdx++;
        mCharacter = mChaList[mCurChaIdx];
        ChaChanged();
    }

    public void OnPreChaBtnClicked()
    {
        // Stops at the first character instead of wrapping around.
        if (mCurChaIdx == 0)
            return;
        mCurChaIdx--;
        mCharacter = mChaList[mCurChaIdx];
        ChaChanged();
    }

    public bool OnDressForAllBtnClicked()
    {
        AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
        // The callback does not inspect the response; it rebuilds the whole character view with
        // ChaChanged and then closes the loading overlay.
        ChaSvc.Instance.ReqCopyPartSmrs(mCharacter.ChaId, (protoData) =>
        {
            ChaChanged();
            AppEnv.Instance.TopGUI.HideLoading();
        });

        return true;
    }

    void RefreshChaBtn()
    {
        // Each arrow is shown only when there is a character in its direction. For example, index
        // 0 of 3 shows only the next button.
        _PreChaBtn.SetActive(mCurChaIdx > 0);
        _NextChaBtn.SetActive(mCurChaIdx < mChaList.Count - 1);
    }

    void OnAddiPropChanged(int chaId, Dictionary<EAddiProe, ChaSvc.AddiChangedEverntParam> data)
    {
        // Events for other characters are ignored; for the shown character, the change data
        // becomes the argument of the page opened by ShowPage.
        if (mCharacter.ChaId != chaId)
            return;

        ShowPage(72, data, true);
    }


    public void OnHomeBtnClicked()
    {
        CmtSceneScript.Instance.ExitToDashPage();
    }

    public override int GetPageId()
    {
        return 32;
    }
}
