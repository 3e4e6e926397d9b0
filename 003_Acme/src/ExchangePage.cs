/*
 * Lists the owned character fragments that can be exchanged, and shows the player's LingHunBi
 * count. On entering, the page subscribes to item changes and to exchange success, then builds the
 * list. Leaving removes the same two handlers. A successful exchange rebuilds the whole list. An
 * item change only rewrites the count label, and only when the changed item is LingHunBi.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server.Common;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

internal class ExchangePage : CmtPageBaseScript
{
    [SerializeField]
    private Text _LingHunCnt;

    [SerializeField]
    private Transform _NoFragLabel;

    [SerializeField]
    private Transform _Content;

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        Singleton<ItemSvc>.Instance.ItemChangeEvent += Instance_ItemChangeEvent;
        Singleton<StoreSvc>.Instance.Event_ExchangeSucc += Instance_Event_ExchangeSucc;
        Refresh();
    }

    protected override void ExitPage()
    {
        Singleton<ItemSvc>.Instance.ItemChangeEvent -= Instance_ItemChangeEvent;
        Singleton<StoreSvc>.Instance.Event_ExchangeSucc -= Instance_Event_ExchangeSucc;
        base.ExitPage();
    }

    private void Refresh()
    {
        // Old cells are destroyed first, so each rebuild starts from an empty container instead of
        // adding to the previous cells.
        _Content.DestroyChildren();
        // A fragment qualifies only if its count is above zero, it carries ChaFragItemInfo, and
        // its character is already at ChaInfo.MaxLevel. For example, a fragment for a level 30
        // character whose MaxLevel is 40 is left out.
        var v = Singleton<ItemSvc>.Instance.ItemPool.GetItemMap(ItemType.Frag).Values.Where(x =>
        {
            if (x.Cnt <= 0)
            {
                return false;
            }
            var fragInfo = x.GetItemInfo<ChaFragItemInfo>();
            if (fragInfo == null)
            {
                return false;
            }
            var chaEntity = Singleton<ChaSvc>.Instance.ChaPool.GetOrCreatCharacter(fragInfo.ChaId);
            if (chaEntity == null)
            {
                return false;
            }
            return chaEntity.ChaLv >= chaEntity.ChaInfo.MaxLevel;
        });
        foreach (var frag in v)
        {
            var item = Singleton<HelpSvc>.Instance.AddItem(_Content);
            item.SetData(frag);
            item.HideName();
            // Clicking a cell opens ExchangeLingHunPage with the clicked tid as its argument.
            item.SetClickedEvent(tid =>
            {
                ShowPage((int)EPageId.ExchangeLingHunPage, tid, true);
            });
        }
        // The empty-state label shows exactly when no fragment passed the filter.
        _NoFragLabel.gameObject.SetActive(v.Count() <= 0);
        RefreshCnt();
    }

    private void RefreshCnt()
    {
        _LingHunCnt.text = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(ItemInfo.GetBaseEid(CertainItemTid.LingHunBi)).ToString();
    }

    private void Instance_Event_ExchangeSucc(SC_LingHunStore_DuiHuan obj)
    {
        Refresh();
    }

    private void Instance_ItemChangeEvent(ItemEntity item)
    {
        if (item.Tid == CertainItemTid.LingHunBi)
        {
            RefreshCnt();
        }
    }

    public override int GetPageId()
    {
        return (int)EPageId.ExchangePage;
    }
}
