/*
 * Previews one part item on the player's owned characters. A character grid lists them with
 * fitting ones first, and selecting one rebuilds the 3D model with the part swapped in. The
 * previous and next buttons step through the same list by setting the grid's selection, which
 * comes back through SelectedChaEvent.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using Acme.Configs.Rich;
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Server.Common;
using Acme.Server.Common.Extend;

class DressTestPageScript : CmtPageBaseScript
{
    [SerializeField]
    ChaSelect_ChaGridScript _ChaGrid;

    [SerializeField]
    Pivot_3DChaScript _Pivot_3DChaScript;

    int mCurChaIdx;

    List<CharacterEntity> mChaList;

    PartSmrItemInfo mPartInfo;

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        mPartInfo = arg as PartSmrItemInfo;
        // OrderBy on !fits puts the characters the part fits first, since false sorts before true.
        // Ties are ordered by ChaInfo.Order.
        mChaList = ChaSvc.Instance.ChaPool.GetOwnedChas(false).OrderBy(x => !mPartInfo.IsFitForCha(x.ChaInfo)).ThenBy(x => x.ChaInfo.Order).ToList();
        Func<CharacterEntity, ECharacterStatus> cb_GetStatus = cha =>
        {
            if (mPartInfo.IsFitForCha(cha.ChaInfo))
            {
                return ECharacterStatus.CanUse;
            }
            return ECharacterStatus.NotFit;
        };
        // The grid starts on the first fitting character in that order.
        int initChaId = mChaList.FirstOrDefault(cha => cb_GetStatus(cha) == ECharacterStatus.CanUse).ChaId;



        _ChaGrid.SelectedChaEvent += _ChaGrid_SelectedChaEvent;

        _ChaGrid.SetData(mChaList, cb_GetStatus, initChaId);
    }

    protected override void ExitPage()
    {
        _ChaGrid.SelectedChaEvent -= _ChaGrid_SelectedChaEvent;
        base.ExitPage();
    }

    void _ChaGrid_SelectedChaEvent(CharacterEntity chaEntity)
    {
        // mCurChaIdx is kept in step with the grid, so the arrow buttons move on from the
        // character actually selected.
        mCurChaIdx = mChaList.IndexOf(chaEntity);
        var go = _Pivot_3DChaScript.Init(chaEntity);
        HelpSvc.Instance.SetLayerWithAllChild(go, 5);
        _Pivot_3DChaScript.PlayShowAnims(false);

        // A character the part does not fit is shown in its own look only.
        if (!mPartInfo.IsFitForCha(chaEntity.ChaInfo))
        {
            return;
        }

        var smrDic = chaEntity.GetShowingCustomSmrs();
        // The part replaces whatever the character shows in that slot before the model is
        // refreshed.
        smrDic[mPartInfo.Part] = mPartInfo;
        _Pivot_3DChaScript.Refresh(chaEntity.ChaInfo, smrDic);
        if (mPartInfo.Part == EChaPart.Weapon)
        {
            _Pivot_3DChaScript.PlayShowAnims(true);
        }
    }

    public void OnNextChaBtnClicked()
    {
        // Stops at the end of the list without wrapping.
        if (mCurChaIdx == mChaList.Count - 1)
        {
            return;
        }
        mCurChaIdx++;
        _ChaGrid.SelectChaId = mChaList[mCurChaIdx].ChaId;
    }

    public void OnPreChaBtnClicked()
    {
        if (mCurChaIdx == 0)
        {
            return;
        }
        mCurChaIdx--;
        _ChaGrid.SelectChaId = mChaList[mCurChaIdx].ChaId;
    }

    public override int GetPageId()
    {
        return (int)EPageId.DressTestPage;
    }
}
