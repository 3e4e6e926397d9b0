/*
 * Edits talent point allocations for several saved groups, one toggle per group. mPointMap holds
 * points per talent id for the current group; LoadData reloads it from EquipCardSvc, and
 * ChangePoint edits it and sets mIsEdited. Leaving the page or switching groups with unsaved edits
 * asks whether to save first. OnSaveBtnClicked sends the map and, on success, makes the saved
 * group the default, while the label shows remaining points over the player's total.
 */
using UnityEngine;
using UnityEngine.UI;
using AcmeFramework;
using System.Collections.Generic;
using System.Linq;
using Acme.Protoes;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Client.Rich.Def;
using Acme.Server.Common.Err;

class TalentEditPageScript : CmtPageBaseScript
{
    [SerializeField]
    Toggle[] _ToggleList;

    [SerializeField]
    Button[] _EditNameBtnList;

    [SerializeField]
    TalentTreeScript[] _TreeList;

    [SerializeField]
    Text _LeftLabel;

    [SerializeField]
    EditPageScript _EditSigDsc;

    [SerializeField]
    int mCurPageIdx;

    int mPointCnt;

    bool mIsEdited;

    Dictionary<int, int> mPointMap = new Dictionary<int, int>();

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        // arg, when given, must be a boxed int group index; otherwise the service's default index
        // is used.
        mCurPageIdx = arg != null? (int)arg:EquipCardSvc.Instance.GetDefaultIdx();
        mPointCnt = PlayerSvc.Instance.Player.TalentPoint;
        LoadData();
        for (int i = 0; i < _ToggleList.Length; i++)
        {
            _ToggleList[i].GetComponentInChildren<Text>().text = EquipCardSvc.Instance.GetGroupName(i);
        }
        RefreshUI();
    }

    public override void OnBackPage()
    {
        if (mIsEdited)
        {
            // Yes starts the save and leaves at once, without waiting for the server reply; no
            // leaves and discards the edits.
            AppEnv.Instance.TopGUI.TwoTimesConfirmationBox(ClientStr.Is_Save_Talent,()=> {
                OnSaveBtnClicked();
                base.OnBackPage();
            },base.OnBackPage);
        }else
        {
            base.OnBackPage();
        }
    }

    public void RefreshUI()
    {
        _ToggleList[mCurPageIdx].isOn = true;
        for (int i = 0; i < _EditNameBtnList.Count(); i++)
        {
            _EditNameBtnList[i].gameObject.SetActive(i== mCurPageIdx);
        }
        foreach (var info in _TreeList)
        {
            info.RefreshUI();
        }
        // Example: 10 total points with 3 and 4 spent shows 3/10.
        _LeftLabel.text = string.Format("{0}/{1}", GetLeftPoint(),mPointCnt);
    }

    public int GetPoint(int tid)
    {
        int point = 0;
        mPointMap.TryGetValue(tid,out point);
        return point;
    }

    public int GetLeftPoint()
    {
        int leftPoint = mPointCnt;
        foreach(var info in mPointMap)
        {
            leftPoint -= info.Value;
        }
        // Clamped so a map that spends more than the total shows 0 rather than a negative count.
        return System.Math.Max(leftPoint, 0);
    }

    //成功返回TRUE
    public bool ChangePoint(int tid, int off)
    {
        // Increases are refused only when no points remain; decreases are applied without a lower
        // bound here.
        if(off > 0 && GetLeftPoint() <= 0)
        {
            return false;
        }
        // A talent missing from the map starts at 0 before the offset is added.
        if (!mPointMap.ContainsKey(tid))
        {
            mPointMap.Add(tid, 0);
        }
        var point = mPointMap[tid];
        point += off;
        mPointMap[tid] = point;
        RefreshUI();
        mIsEdited = true;
        return true;
    }
    public override int GetPageId()
    {
        return (int)EPageId.TalentEditPage;
    }

    public void OnToggleValueChanged()
    {
        int curidx = -1;
        for (int i = 0; i < _ToggleList.Length; i++)
        {
            if (_ToggleList[i].isOn)
            {
                curidx = i;
                break;
            }
        }
        // Reselecting the current group does nothing.
        if (curidx == mCurPageIdx)
        {
            return;
        }
        System.Action change = ()=> {
            mCurPageIdx = curidx;
            LoadData();
            RefreshUI();
        };
        if (mIsEdited)
        {
            AppEnv.Instance.TopGUI.TwoTimesConfirmationBox(ClientStr.Is_Save_Talent, () => {
                // Saving runs before change, so the save reads the old index and stores the group
                // being left; discarding clears the flag, and change then reloads the new group
                // from the service.
                OnSaveBtnClicked();
                change();
            }, () => {
                mIsEdited = false;
                change();
            });
        }
        else
        {
            change();
        }
    }

    public void OnResetBtnClicked()
    {
        // Clearing does not set mIsEdited, so a reset alone raises no save prompt when leaving.
        mPointMap.Clear();
        RefreshUI();
    }
    
    public void OnSaveBtnClicked()
    {
        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
        // The key and payload are built now, before the reply, so a later group switch does not
        // change what is saved.
        string key = EquipCardSvc.GetKey(mCurPageIdx);
        var pData = EquipCardSvc.ConvertToProt(key, mPointMap);
        EquipCardSvc.Instance.ReqSave(pData, (protoData) =>
        {
            // On failure only the loading overlay is hidden; no message is shown and mIsEdited
            // stays set.
            if(protoData.ErrCode.CheckIsSucc())
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowToast(ClientStringCfgCollection.Instance.GetContentById(ClientStr.Save_Succes));
                mIsEdited = false;
                EquipCardSvc.Instance.ReqSaveDefaultKey(key, null);
            }
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }
    
    public void OnEditNameBtnClicked()
    {
        EditPageScript editPageScript = CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab<EditPageScript>(_EditSigDsc.gameObject);
        // The confirmed name updates the current toggle's label and is stored remotely under the
        // group's key; 5 is passed as given to SetData.
        editPageScript.SetData((newStr) =>
        {
            _ToggleList[mCurPageIdx].GetComponentInChildren<Text>().text = newStr;
            RemoteStorageSvc.Instance.ReqSvaeElem(EquipCardSvc.GetKey(mCurPageIdx),newStr);
        }, EquipCardSvc.Instance.GetGroupName(mCurPageIdx),5);
    }

    void LoadData()
    {
        mPointMap.Clear();
        var data = EquipCardSvc.Instance.GetEquipCardGroup(EquipCardSvc.GetKey(mCurPageIdx));
        foreach (var info in data.Data)    
        {
            // Entries are keyed by talent id, so a repeated id keeps the last level.
            mPointMap[info.Id] = info.Lv;
        }
    }
}
