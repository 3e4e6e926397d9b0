/*
 * Splits the dispatchable characters into pages of ONE_PAGE_CELL_COUNT cells and keeps the
 * dispatch list in step with clicks. It holds the caller's list object, so every add or remove is
 * visible to the caller at once. Each click toggles a character in or out of the list, up to
 * HomeSvc.MAX_DISPATCH_CNT, and then sets a new state on every cell on every page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using AcmeFramework;
using Acme.Configs.Rich;
using Acme.Client.Entities;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich.Mgr;

public class HomeDispatchChangeCha_FlipPageCtrl : MonoBehaviour
{
    [SerializeField]
    ScrollFlipCtrl _ScrollFlipCtrl;
    [SerializeField]
    Transform _Content;
    [SerializeField]
    HomeDispatchChangeCha_FlipPage _FlipPage;
    [SerializeField]
    ToggleGroup _ToggleGroup;

    const int ONE_PAGE_CELL_COUNT = 8;

    List<HomeDispatchChangeCha_FlipPage> mFlipPageList = new List<HomeDispatchChangeCha_FlipPage>();
    List<int> mDispatchingList = new List<int>();

    /// <summary>
    /// Stores the list object itself, so the caller sees changes without copying; Init runs before
    /// Default.
    /// </summary>
    public void SetData(List<int> dispatchingList)
    {
        mDispatchingList = dispatchingList;
        Init();
        Default();
    }

    public List<int> GetDisPatchingList()
    {
        return mDispatchingList;
    }

    void Init()
    {
        Singleton<HelpSvc>.Instance.DestroyChildren(_Content);
        mFlipPageList.Clear();

        List<CharacterEntity> entityList = Singleton<HomeSvc>.Instance.GetCanDispatchCharEntityList();
        int entityCnt = entityList.Count;
        // Rounds up so a partly filled last page is kept: 17 characters give 3 pages of 8, 8 and
        // 1.
        int pageCnt = (int)Math.Ceiling(1.0 * entityCnt / ONE_PAGE_CELL_COUNT);
        for (int i = 0; i < pageCnt; i++)
        {
            var chaEntityList = new List<CharacterEntity>();
            for (int j = 0; j < ONE_PAGE_CELL_COUNT; j++)
            {
                if (i * ONE_PAGE_CELL_COUNT + j < entityCnt)
                {
                    var chaEntity = entityList[i * ONE_PAGE_CELL_COUNT + j];
                    // Starting state: characters in the list are Dispatching. Once the list is
                    // full the rest can't be clicked; otherwise they can.
                    if (mDispatchingList.Contains(chaEntity.ChaId))
                    {
                        chaEntity.DispatchStatus = EDispatchCharacterStatus.Dispatching;
                    }
                    else if (mDispatchingList.Count == HomeSvc.MAX_DISPATCH_CNT)
                    {
                        chaEntity.DispatchStatus = EDispatchCharacterStatus.CanDispatch_CanNotClick;
                    }
                    else
                    {
                        chaEntity.DispatchStatus = EDispatchCharacterStatus.CanDispatch_CanClick;
                    }

                    chaEntityList.Add(chaEntity);
                }
            }

            HomeDispatchChangeCha_FlipPage fp = UnityEngine.Object.Instantiate(_FlipPage);
            fp.transform.SetParent(_Content.transform, false);
            fp.SetData(chaEntityList, ChangeStatusCallback);

            mFlipPageList.Add(fp);
        }
    }

    /// <summary>
    /// A listed id is removed; an unlisted id is added only while the list is below
    /// MAX_DISPATCH_CNT, so clicks past the limit change nothing. After that every cell is updated,
    /// so filling the list locks all other cells and removing one unlocks them.
    /// </summary>
    void ChangeStatusCallback(int id)
    {
        if (mDispatchingList.Contains(id))
        {
            mDispatchingList.Remove(id);
        }
        else
        {
            if (mDispatchingList.Count < HomeSvc.MAX_DISPATCH_CNT)
            {
                mDispatchingList.Add(id);
            }
        }

        foreach (var item in mFlipPageList)
        {
            foreach (var cell in item.GetFilpCellList())
            {
                int chaId = cell.GetChaId();
                if (mDispatchingList.Contains(chaId))
                {
                    cell.ChangeStatus(EDispatchCharacterStatus.Dispatching);
                }
                else
                {
                    if (mDispatchingList.Count < HomeSvc.MAX_DISPATCH_CNT)
                    {
                        cell.ChangeStatus(EDispatchCharacterStatus.CanDispatch_CanClick);
                    }
                    else
                    {
                        cell.ChangeStatus(EDispatchCharacterStatus.CanDispatch_CanNotClick);
                    }
                }
            }
        }
    }

    void Default()
    {
        _ScrollFlipCtrl.Default(1, false);
    }
}
