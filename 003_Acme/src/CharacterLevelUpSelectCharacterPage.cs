/*
 * Lists the characters for levelling up. Owned characters come first as level heads, sorted by
 * their info Order. Characters that are not owned follow as composite heads in the same order.
 * Clicking a head opens the level-up page or the composite page with that character id. In Start
 * the page subscribes to two character service events, and it unsubscribes in OnDestroy. An
 * upgrade only updates the level label of the matching head. A composition rebuilds the whole
 * list, since the character then moves from the second group to the first.
 */
using UnityEngine;
using System.Collections.Generic;
using Acme.Server.Common;
using Acme.Client.Svc;
using System.Linq;

class CharacterLevelUpSelectCharacterPage : CmtPageBaseScript
{
    [SerializeField]
    RectTransform _Content;
    [SerializeField]
    CharacterHead _CharacterHead;

    [SerializeField]
    CompositeCharacterHead _CompositeCharacterHead;


    protected override void Start()
    {
        Singleton<ChaSvc>.Instance.Event_UpgradeSucceed += OnUpgradeSucceed;
        Singleton<ChaSvc>.Instance.CompSucceed += OnCompSucceed;
        base.Start();
        HeadBarIsActive = true;
    }
    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<ChaSvc>.Instance.Event_UpgradeSucceed -= OnUpgradeSucceed;
        Singleton<ChaSvc>.Instance.CompSucceed -= OnCompSucceed;
    }

    private List<CharacterHead> mCharHeadList = new List<CharacterHead>();
    private List<CompositeCharacterHead> mCharHeadList2 = new List<CompositeCharacterHead>();


    public override int GetPageId()
    {
        return (int)EPageId.CharacterLevelUpSelectCharacterPage;
    }

    /// <summary>
    /// Refetches the character and sets the new level on every head with a matching id; no other
    /// head changes.
    /// </summary>
    public void OnUpgradeSucceed(int charId)
    {
        foreach (var item in mCharHeadList)
        {
            if (item.GetCharacterId() == charId)
            {
                item.SetLv(Singleton<ChaSvc>.Instance.ChaPool.GetOrCreatCharacter(charId).ChaLv);
            }
        }

    }

    /// <summary>
    /// A composed character changes group, so the whole list is rebuilt.
    /// </summary>
    public void OnCompSucceed(int charId)
    {
        Refresh();
    }


    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        Refresh();
    }


    /// <summary>
    /// Destroys the previous heads and clears both lists before adding new ones, so repeated calls
    /// do not duplicate entries.
    /// </summary>
    void Refresh()
    {
        _Content.DestroyChildren();
        mCharHeadList.Clear();
        mCharHeadList2.Clear();
        var owendCharacterEntities = Singleton<ChaSvc>.Instance.ChaPool.GetOwnedChas(false).OrderBy(x => x.ChaInfo.Order);
        foreach (var chaEntity in owendCharacterEntities)
        {
            var charHead = _Content.AddChildFromPrefab<CharacterHead>(_CharacterHead.gameObject, false, null);
            charHead.SetData(chaEntity.ChaId, chaEntity.ChaLv, OnLevelUpHeadBtnClicked);
            mCharHeadList.Add(charHead);
        }


        var theOtherCharacterEntities = Singleton<ChaSvc>.Instance.ChaPool.GetNormalChas(x => !x.IsOwned).OrderBy(x => x.ChaInfo.Order)
            ;

        foreach (var chaEntity in theOtherCharacterEntities)
        {
            var charHead = _Content.AddChildFromPrefab<CompositeCharacterHead>(_CompositeCharacterHead.gameObject, false, null);
            charHead.SetData(chaEntity.ChaId, OnCompositeHeadBtnClicked);
            mCharHeadList2.Add(charHead);
        }
    }

    private void OnCompositeHeadBtnClicked(int chaId)
    {
        ShowPage((int)EPageId.CharacterCompositePage, chaId, true);
    }

    private void OnLevelUpHeadBtnClicked(int chaId)
    {
        ShowPage((int)EPageId.CharacterLevelUpPage, chaId, true);
    }


}
