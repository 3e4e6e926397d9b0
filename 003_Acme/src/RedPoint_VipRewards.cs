/*
 * Red point marking an unclaimed daily VIP reward. It shows 1 only when the player has a nonzero
 * VIP level and the VIP data says today's pickup is not done. It refreshes on each VIP data
 * change.
 */
using Acme.Client.Entities;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;

public class RedPoint_VipRewards : RedPointScript
{
    protected override void Awake()
    {
        base.Awake();

        Acme.Server.Common.Singleton<Acme.Client.Svc.VipSvc>.Instance.Event_VipDataChanged += Instance_Event_VipDataChanged;
    }

    protected override void OnDestroy()
    {
        Acme.Server.Common.Singleton<Acme.Client.Svc.VipSvc>.Instance.Event_VipDataChanged -= Instance_Event_VipDataChanged;
    }

    private void Instance_Event_VipDataChanged(Vip_VipData obj)
    {
        Refresh();
    }

    protected override void Refresh()
    {
        if (Acme.Server.Common.Singleton<Acme.Client.Svc.VipSvc>.Instance.GetVipLvInfo().VipLv == 0)
        {
            Cnt = 0;
            return;
        }
        // Missing VipData counts as already picked up, so the badge stays off until the data
        // arrives.
        var pickuped = Acme.Server.Common.Singleton<Acme.Client.Svc.VipSvc>.Instance.VipData != null ?
            Acme.Server.Common.Singleton<Acme.Client.Svc.VipSvc>.Instance.VipData.IsPickupToday : true;
        Cnt = pickuped ? 0 : 1;
    }
}
