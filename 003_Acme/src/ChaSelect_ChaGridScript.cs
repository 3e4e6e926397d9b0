/*
 * Grid of character cells that share one ToggleGroup, rebuilt by SetData from a character list and
 * a status function. When a cell's toggle turns on, OnSelectCha shows a toast for unusable
 * statuses, records the id and raises SelectedChaEvent. Setting SelectChaId turns a cell's toggle
 * on, so code-driven and tapped selections follow the same path. When a flip page is attached, the
 * grid moves to the page holding the default cell after a short delay.
 */
using Acme.Client.Entities;
using Acme.Client.Rich;
using Acme.Client.Rich.Def;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

class ChaSelect_ChaGridScript : MonoBehaviour
{
    [SerializeField] private Transform _Content;
    [SerializeField] private ToggleGroup _ToggleGroup;
    [SerializeField] private FakeFlipPage _FakeFlipPage;
    public ChaSelect_ChaItemScript _ChaItemPrefab;

    /// <summary>
    /// Zero until a cell is selected. SetData does not reset it.
    /// </summary>
    protected int mSelectChaId;

    private List<ChaSelect_ChaItemScript> mCellList = new List<ChaSelect_ChaItemScript>();

    public int SelectChaId
    {
        get { return mSelectChaId; }
        set
        {
            // Ids without a cell are ignored and leave the selection unchanged. Turning an off
            // toggle on fires the cell's value-changed handler, which calls OnSelectCha and raises
            // the event.
            ChaSelect_ChaItemScript cell = GetChaCell(value);
            if (cell != null)
            {
                cell.Toggle.isOn = true;
                mSelectChaId = value;
            }
        }
    }

    public ChaSelect_ChaItemScript SelectedCell
    {
        get { return GetChaCell(mSelectChaId); }
    }

    public event Action<CharacterEntity> SelectedChaEvent;

    public void SetData(List<CharacterEntity> chaList, Func<CharacterEntity, ECharacterStatus> GetStatus,  int defaultSelectId)
    {
        mCellList.Clear();
        _Content.DestroyChildren();

        int defaultSelectIdx = 0;
        int i = 0;
        foreach (CharacterEntity cha in chaList)
        {
            ChaSelect_ChaItemScript cell = _Content.AddChildFromPrefab<ChaSelect_ChaItemScript>(_ChaItemPrefab.gameObject);
            cell.SetData(cha, GetStatus(cha), OnSelectCha, _ToggleGroup);

            mCellList.Add(cell);

            // Zero means no preselection. If the id is not found, the index stays 0.
            if (defaultSelectId != 0 && defaultSelectId == cha.ChaId)
            {
                defaultSelectIdx = i;
            }
            ++i;
        }
        if (defaultSelectId != 0)
        {
            SelectChaId = defaultSelectId;
        }
        if (_FakeFlipPage != null)
        {
            // Pages hold 12 cells each: index 11 falls on page 0 and index 13 on page 1.
            int idx = (int)Math.Floor(defaultSelectIdx / 12f);
            StartCoroutine(GoTo(idx));
        }
    }

    private IEnumerator GoTo(int idx)
    {
        // Waits 0.1 seconds of scaled time before changing the page.
        yield return new WaitForSeconds(0.1f);
        _FakeFlipPage.GoToPage(idx);
    }

    public void SelectRandom(Func<ChaSelect_ChaItemScript, bool> filter)
    {
        List<ChaSelect_ChaItemScript> cells = GetChaCells( filter);
        if (cells.Count == 0)
        {
            return;
        }

        // Picks evenly among the cells that pass the filter. An empty result returns early and
        // leaves the selection as it was.
        System.Random rd = new System.Random();
        int idx = rd.Next(0, cells.Count);
        SelectChaId = cells[idx].Cha.ChaId;
    }

    public ChaSelect_ChaItemScript GetChaCell(int chaId)
    {
        return mCellList.FirstOrDefault(cell => cell.Cha.ChaId == chaId);
    }


    public List<ChaSelect_ChaItemScript> GetChaCells(Func<ChaSelect_ChaItemScript, bool> filter)
    {
        var cells = mCellList.Where(x => filter(x));      
        return cells.ToList();
    }


    void OnSelectCha(ChaSelect_ChaItemScript cell)
    {
        switch (cell.Status)
        {
            case ECharacterStatus.CanUse:
                break;
            
            case ECharacterStatus.NoUse_Story:
                {
                    AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.StoryCantFight);
                    break;
                }
            case ECharacterStatus.Lock:
                {
                    AppEnv.Instance.TopGUI.ToastMgr.ShowToast(cell.Cha.ChaInfo.GetPathDesc);
                    break;
                }
            case ECharacterStatus.NotFit:
                {
                    AppEnv.Instance.TopGUI.ToastMgr.ShowToast(RichString.不适用此角色);
                    break;
                }
            case ECharacterStatus.Banned:
                {
                    AppEnv.Instance.TopGUI.ToastMgr.ShowToast(RichString.此角色已被禁用);
                    break;
                }
            case ECharacterStatus.NoUse_Arean:
                {
                    AppEnv.Instance.TopGUI.ToastMgr.ShowToast(RichString.此角色已被他人选择);
                    break;
                }
            default:
                break;
        }

        // The selection is recorded and the event raised whatever the status, so listeners decide
        // whether the character can be confirmed.
        mSelectChaId = cell.Cha.ChaId;
        if (SelectedChaEvent != null)
        {
            SelectedChaEvent(cell.Cha);
        }
    }

}
