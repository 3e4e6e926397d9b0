/*
 * Manages a talent tree. It gathers the talent views under it and sums their points per layer,
 * reading the points from the edit page. It also stops points being removed when that would break
 * the layer prerequisite of a deeper talent. Views read points through GetPoint and send add and
 * remove requests to ChangePint, which asks the edit page to apply them. RefreshUI redraws every
 * view and the tree's total.
 */
using Acme.Client.Rich.Def;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TalentTreeScript : MonoBehaviour
{
    [SerializeField]
    private TalentEditPageScript _TalentPage;

    [SerializeField]
    private Text _PointsInTree;

    private List<TalentViewScript> mTalentList = new List<TalentViewScript>();

    void Awake()
    {
        // Only active child views are gathered. Each gets a back-reference so its own point and
        // prerequisite checks can call into this tree.
        mTalentList.Clear();
        var viewList = transform.GetComponentsInChildren<TalentViewScript>(false);
        foreach(var v in viewList)
        {
            v.TalentTree = this;
            mTalentList.Add(v);
        }
    }

    public void RefreshUI()
    {
        int totalPoint = 0;
        foreach(var v in mTalentList)
        {
            v.RefreshUI();
            // Points come from the edit page, not from the view's cached value, so the total does
            // not depend on the order in which views refresh.
            totalPoint += GetPoint(v.Tid);
        }
        _PointsInTree.text = totalPoint.ToString();
    }

    public int GetTotalPointInBeforeLayer(int layer)
    {
        int totalPoint = 0;
        foreach (var v in mTalentList)
        {
            // Only strictly lower layers count: for layer 3, points in layers 1 and 2 are summed.
            if(v.TalentLayer < layer)
                totalPoint += GetPoint(v.Tid);
        }
        return totalPoint;
    }

    public int GetTotalPointInLayer(int layer)
    {
        int totalPoint = 0;
        foreach (var v in mTalentList)
        {
            if (v.TalentLayer == layer)
                totalPoint += GetPoint(v.Tid);
        }
        return totalPoint;
    }

    public bool ChangePint(TalentViewScript talent, int off)
    {
        // Adding is not checked here. Removing is refused if any talent in a deeper layer that
        // already holds points would lose its prerequisite. Example: a layer 2 talent needs 5 and
        // earlier layers hold exactly 5, so 5 - 1 = 4 < 5 and the result is false. The removed
        // point always lies in an earlier layer than the talent being checked, so subtracting one
        // is exact.
        if (off < 0)
        {
            foreach (var v in mTalentList)
            {
                if (GetPoint(v.Tid) <= 0)
                    continue;
                if (v.TalentLayer <= talent.TalentLayer)
                    continue;
                if (GetTotalPointInBeforeLayer(v.TalentLayer) - 1 >= v.NeedPreTalentPoint)
                    continue;
                return false;
            }
        }
        // Once the checks pass, the edit page's return value decides whether the change was
        // applied.
        return _TalentPage.ChangePoint(talent.Tid, off);
    }

    public int GetPoint(int tid)
    {
        return _TalentPage.GetPoint(tid);
    }
}
