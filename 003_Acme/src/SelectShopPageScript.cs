/*
 * Hub page that routes to each shop page. On entry it shows the currency purchase button only when
 * StoreSvc.CanBuyCurrency is true. It shows the activity shop entry only while the named
 * time-limited activity covers the current server time, and then sets the entry's coin icon from
 * the activity's shop money tid.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

class SelectShopPageScript : CmtPageBaseScript
{
    [SerializeField]
    protected GameObject _BuyCurrencyBtn;

    [SerializeField]
    private GameObject _ActivityShop;

    [SerializeField]
    private Image _MoneyIcon;

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        _BuyCurrencyBtn.SetActive(Singleton<StoreSvc>.Instance.CanBuyCurrency);
        
        var isOpen= Singleton<TimeLimitActivityCfgCollection>.Instance.IsDuring("年兽鳞片兑换商店", Singleton<TimeSvc>.Instance.Now());
        _ActivityShop.gameObject.SetActive(isOpen);
        // The icon lookup runs only while the activity is open, so the sprite is left unchanged
        // otherwise.
        if (isOpen)
        {
            _MoneyIcon.sprite = Singleton<HelpSvc>.Instance.GetItemIcon(Singleton<ActivitySvc>.Instance.GetTimeLimit_ShopMoneyTid());
        }
    }

    public override int GetPageId()
    {
        return (int)EPageId.SelectShopPage;
    }

    public void OnBuyCurrencyBtnClicked()
    {
        // false is passed as the page argument here, while the shop buttons below pass null.
        ShowPage((int)EPageId.BuyCurrencyPage, false, true);
    }

    public void OnItemShopBtnClicked()
    {
        ShowPage((int)EPageId.ItemShopPage, null, true);
    }

    public void OnPartSmrItemShopBtnClicked()
    {
        ShowPage((int)EPageId.PartSmrItemShopPage, null, true);
    }

    public void OnMysticShopBtnClicked()
    {
        ShowPage((int)EPageId.RdShopPage, null, true);
    }

    public void OnLingHunShopBtnClicked()
    {
        ShowPage((int)EPageId.LingHunShopPage, null, true);
    }

    public void OnActivityShopBtnClicked()
    {
        ShowPage((int)EPageId.ActivityShopPage, null, true);
    }
}
