using UnityEngine.UI;

/// <summary>
/// Badge shown while talent points are left unspent in the default equip card group.
/// </summary>
public class RedPoint_Talen : RedPointScript
{
    protected override void Awake()
    {
        base.Awake();
    }

    protected override void OnDestroy()
    {
    }

    /// <summary>
    /// Worked example: 10 talent points minus levels 3 and 4 leaves 3, which is above zero, so the
    /// badge shows. A negative result shows no badge.
    /// </summary>
    protected override void Refresh()
    {
        var treeData = Acme.Server.Common.Singleton<Acme.Client.Svc.EquipCardSvc>.Instance.GetDefaultEquipCardGroup();
        var totalPoint = Acme.Server.Common.Singleton<Acme.Client.Svc.PlayerSvc>.Instance.Player.TalentPoint;
        // Before the pool reply the default group is absent and no point is spent.
        if (treeData != null)
        {
            foreach (var item in treeData.Data)
            {
                totalPoint -= item.Lv;
            }
        }
        Cnt = totalPoint > 0 ? 1 : 0;
    }
}
