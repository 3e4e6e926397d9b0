/*
 * Badge that is 1 when any normal character passes ChaSvc.CanLvUpOrComp, and 0 otherwise. It
 * reruns that scan on each upgrade success, composition success and items-changed event. All three
 * handlers are attached in Awake and detached in OnDestroy.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using UnityEngine;

public class RedPoint_ChaLvUpOrComp : RedPointScript
{
    protected override void Awake()
    {
        base.Awake();

        ChaSvc.Instance.Event_UpgradeSucceed += OnUpgradeSucceed;
        ChaSvc.Instance.CompSucceed += OnCompSucceed;
        ItemSvc.Instance.ItemsChangedEvent += Instance_ItemsChangedEvent;
    }

    protected override void OnDestroy()
    {
        ChaSvc.Instance.Event_UpgradeSucceed -= OnUpgradeSucceed;
        ChaSvc.Instance.CompSucceed -= OnCompSucceed;
        ItemSvc.Instance.ItemsChangedEvent -= Instance_ItemsChangedEvent;
    }

    public void OnUpgradeSucceed(int chaId)
    {
        Refresh();
    }

    public void OnCompSucceed(int chaId)
    {
        Refresh();
    }

    private void Instance_ItemsChangedEvent()
    {
        Refresh();
    }

    protected override void Refresh()
    {
        // The predicate accepts every character that GetNormalChas yields.
        var allCharacters = ChaSvc.Instance.ChaPool.GetNormalChas(x => true);
        foreach (var character in allCharacters)
        {
            // Stops at the first character that qualifies; an empty pool leaves 0.
            if(ChaSvc.Instance.CanLvUpOrComp(character.ChaId))
            {
                Cnt = 1;
                return;
            }
        }
        Cnt = 0;
    }
}
