/*
 * Page with two cells, for the BingLiSupply and BigBingLiSupply items, each showing the player's
 * current count. Clicking a cell with a count above zero opens the use-item page and passes
 * ItemCntUpdate so that page can refresh the cell; clicking one with no count opens the buy page
 * for the matching goods. While registered, the page also listens to ItemSvc's item change event
 * and refreshes any cell it holds.
 */
using Acme.Client.Svc;
using Acme.Server.Common;
using AcmeFramework;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

class HomeAddBingLiPage : PageBase
{
    [SerializeField]
    Transform _Content;
    [SerializeField]
    HomeItemCell _ItemPrefab;

    /// <summary>
    /// Cells keyed by item Eid; Enter fills it with exactly the two supply items, and the update
    /// handlers look up only these keys.
    /// </summary>
    private Dictionary<int, HomeItemCell> mImteCellDic = new Dictionary<int, HomeItemCell>();


    public override void Register()
    {
        Singleton<ItemSvc>.Instance.ItemChangeEvent += Instance_ItemChangeEvent;
    }

    public override void UnRegister()
    {
        Singleton<ItemSvc>.Instance.ItemChangeEvent -= Instance_ItemChangeEvent;
    }

    public void OnCloseBtnClicked()
    {
        Exit();
    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        // Clearing the map and the old children first lets the page be entered again without
        // Dictionary.Add throwing on a duplicate key.
        mImteCellDic.Clear();
        Singleton<HelpSvc>.Instance.DestroyChildren(_Content);
        int itemCnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(Acme.Configs.Rich.CertainItemEid.BingLiSupply);
        // The cell is built from the template id (Tid) but stored under the entity id (Eid).
        var go = CreateCell(Acme.Configs.Rich.CertainItemTid.BingLiSupply, itemCnt);
        mImteCellDic.Add(Acme.Configs.Rich.CertainItemEid.BingLiSupply, go);

        itemCnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(Acme.Configs.Rich.CertainItemEid.BigBingLiSupply);
        go = CreateCell(Acme.Configs.Rich.CertainItemTid.BigBingLiSupply, itemCnt);
        mImteCellDic.Add(Acme.Configs.Rich.CertainItemEid.BigBingLiSupply, go);
    }

    public HomeItemCell CreateCell(int tplId, int cnt)
    {
        HomeItemCell cell = Instantiate(_ItemPrefab);
        cell.SetData(tplId, cnt, ClickItemCallback);
        cell.transform.SetParent(_Content, false);
        return cell;
    }

    private void ClickItemCallback(int itemId, int cnt)
    {
        if (cnt > 0)
        {
            var itemEntity = Singleton<ItemSvc>.Instance.ItemPool.GetItem(itemId);
            SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeUseItemPage>(
                new UIData.HomeUseItemData
                {
                    ItemEntity = itemEntity,
                    PrePageUpdateCallBack = ItemCntUpdate
                }, HomeUIManager.EPageContent.Bottom);
        }
        else 
        {
            // goodsId stays 0 when the item matches neither supply item.
            int goodsId = 0;
            if (itemId == Acme.Configs.Rich.CertainItemEid.BingLiSupply)
            {
                goodsId = Acme.Configs.Rich.CertainGoodsId.BingLiSupply;
            }
            else if (itemId == Acme.Configs.Rich.CertainItemEid.BigBingLiSupply) 
            {
                goodsId = Acme.Configs.Rich.CertainGoodsId.BigBingLiSupply;
            }
            SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeBuyGoodsPage>(new UIData.HomeBuyGoodsData { GoodsId = goodsId }, HomeUIManager.EPageContent.Bottom);
        }
    }

    private void ItemCntUpdate(int itemId)
    {
        int cnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(itemId);
        // The indexer throws if itemId is not one of the two keys added in Enter.
        mImteCellDic[itemId].SetData(itemId, cnt, ClickItemCallback);
    }

    void Instance_ItemChangeEvent(Acme.Client.Entities.ItemEntity item)
    {
        int itemId = (int)item.Eid;
        if (mImteCellDic.ContainsKey(itemId)) 
        {
            int cnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(itemId);
            mImteCellDic[itemId].SetData(itemId, cnt, ClickItemCallback);
        }
    }
}
