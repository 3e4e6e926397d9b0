/*
 * Shows a prefab loaded by name from Resources/Prefabs/CmtScene/CmtShowPrefabPage inside _Root.
 * The Param can set a hold time that blocks exit and an auto-exit timer.
 */
using System;
using UnityEngine;

partial class CmtShowPrefabPage:CmtPageBaseScript
{
}


partial class CmtShowPrefabPage
{
    [SerializeField] private RectTransform _Root;
    private Param mParam;
    private bool mIsHold;
    public class Param
    {
        public string PrefabName;
        public float AutoExitTime = -1;
        public Action ExitCb;
        public float HoldTime = -1;
    }
    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        // arg must be a Param; anything else leaves mParam null, and the next line throws.
        mParam = arg as Param;
        // A HoldTime or AutoExitTime of zero or less turns that timer off.
        if (mParam.HoldTime>0)
        {
            mIsHold = true;
            Invoke("HoldTimesUp",mParam.HoldTime);
        }
        if (mParam.AutoExitTime>0)
        {
            // An auto exit that fires during the hold is ignored. For example, with HoldTime 2 and
            // AutoExitTime 1, the page stays open.
            Invoke("AutoExit",mParam.AutoExitTime);
        }
        var path = $"Prefabs/CmtScene/CmtShowPrefabPage/{mParam.PrefabName}";
        var pre = Resources.Load<GameObject>(path);
        // When no prefab exists under that name, the page opens empty.
        if (null != pre)
        {
            _Root.AddChildFromPrefab(pre);
        }
    }

    void HoldTimesUp()
    {
        mIsHold = false;
    }

    void AutoExit()
    {
        OnExitBtnClicked();

    }

    protected override void ExitPage()
    {
        if (mParam.ExitCb!=null)
        {
            mParam.ExitCb();
        }
        base.ExitPage();
    }

    public override int GetPageId()
    {
        return (int)EPageId.CmtShowPrefabPage;
    }

    public void OnExitBtnClicked()
    {
        if (mIsHold)
        {
            return;
        }
        OnBackPage();
    }
}
