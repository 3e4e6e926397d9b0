/*
 * Shows one item the player owns and sells one unit of it per click. The item arrives as the page
 * argument. The page listens for item changes and redraws only when the changed item has the same
 * Eid, so each sale updates the icon, the count and the price text.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

class SellItemPageScript : CmtPageBaseScript
{
    [SerializeField]
    private Transform _ItemContent;

    [SerializeField]
    private Text NameText;

    [SerializeField]
    private Text _OwnerCnt;

    [SerializeField]
    private Text _Desc;

    ItemEntity mItem;

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        mItem = arg as ItemEntity;

        Singleton<ItemSvc>.Instance.ItemChangeEvent += Instance_ItemChangeEvent;
        Refresh();
    }

    protected override void ExitPage()
    {
        Singleton<ItemSvc>.Instance.ItemChangeEvent -= Instance_ItemChangeEvent;
        base.ExitPage();
    }

    private void Refresh()
    {
        //全部卖光
        if (mItem.Cnt <= 0)
        {
            // Once the count is zero or below, the page navigates back.
            OnBackPage();
        }

        _ItemContent.DestroyChildren();
        var item = Singleton<HelpSvc>.Instance.AddItem(_ItemContent);
        item.SetData(mItem.Tid, mItem.Cnt);
        item.HideName();

        var itemInfo = mItem.GetItemInfo();
        NameText.text = itemInfo.VisibleName;
        // The description names the coin item and the per-unit SellPrice.
        _Desc.text = string.Format(RichString.出售可换取, Singleton<ItemCfgCollection>.Instance.GetItemInfo(CertainItemTid.Coin).VisibleName, itemInfo.SellPrice);
        _OwnerCnt.text = mItem.Cnt.ToString();
    }

    public void OnSellBtnClicked()
    {
        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
        // Each click sells exactly one unit. The loading overlay is hidden when the request's
        // callback runs.
        Singleton<ItemSvc>.Instance.ReqSellItem(mItem.Eid, 1, delegate
        {
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    private void Instance_ItemChangeEvent(ItemEntity item)
    {
        if(item.Eid == mItem.Eid)
        {
            Refresh();
        }
    }

    public override int GetPageId()
    {
        return (int)EPageId.SellItemPage;
    }
}
