/*
 * Builds the reward strip for the current story achievement group: a progress bar plus one reward
 * box per achievement in that group. The strip is rebuilt on Start and again each time ActivitySvc
 * raises its prize event, and OnDestroy unsubscribes from that event. Each box is placed along the
 * bar by its target count, measured from the previous group's final target.
 */
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;
using UnityEngine;
using AcmeFramework;
using System.Linq;
using Acme.Client.Svc;

public class RewardsProgressViewScript : RectTransformBaseScript
{
    [SerializeField]
    private ProgressViewScript _Progress;
    [SerializeField]
    private RectTransform _Content;
    [SerializeField]
    private RewardsDialogViewScript _RewardsDialogView;

    protected override void Start()
    {
        base.Start();
        Singleton<ActivitySvc>.Instance.Event_OnAchievePrized += Instance_OnAchievePrized;
        this.Refresh();
    }

    protected override void OnDestroy()
    {
        Singleton<ActivitySvc>.Instance.Event_OnAchievePrized -= Instance_OnAchievePrized;
        base.OnDestroy();
    }

    private void Instance_OnAchievePrized(int obj)
    {
        Refresh();
    }

    private void Refresh()
    {
        // Old boxes are removed first, so an empty or missing group leaves the strip empty while
        // the progress bar keeps its previous values.
        _Content.DestroyChildren();
        int minid;
        int groupId = Singleton<ActivitySvc>.Instance.GetCurStroyAchieveGroupId(out minid);
        var groups = Singleton<ArcheivCfgCollection>.Instance.GetAcheivInfoList(groupId);

        if (groups == null || groups.Count == 0)
        {
            return;
        }

        int last = 0;
        // The baseline is the final target of the group before this one. For example, groupId 3
        // with minid 1, where group 2 ends at 50, gives last = 50. At the first group it stays 0.
        if (groupId - 1 >= minid)
        {
            last = Singleton<ArcheivCfgCollection>.Instance.GetAcheivInfoList(groupId - 1).LastOrDefault().ToNum;
        }
        var lastCfg = groups[groups.Count - 1];
        // The bar's value is the held count of the item referenced by the group's last
        // achievement, and that achievement's target is its maximum.
        this._Progress.SetData(Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(lastCfg.RefItemId), lastCfg.ToNum, last);
        int maxCnt = groups[groups.Count - 1].ToNum;

        foreach (var g in groups)
        {
            RewardsDialogViewScript dialog = _Content.AddChildFromPrefab<RewardsDialogViewScript>(_RewardsDialogView.gameObject);
            dialog.SetData(g);
            Vector2 anchoredPosition = dialog.RectTrans.anchoredPosition;
            // Each box's x comes from its own target, the group maximum and the baseline, so its
            // spot matches the bar's scale.
            anchoredPosition.x = this._Progress.GetX(g.ToNum, maxCnt, last);
            dialog.RectTrans.anchoredPosition = anchoredPosition;
        }
    }
}
