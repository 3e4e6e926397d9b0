/*
 * Head bar that shows the player's name, experience bar, coin and currency counts and head icon.
 * Start fills everything once and subscribes to singleton events. Item changes and the end of the
 * full data load redraw everything, while head-id and nickname changes redraw only their part. The
 * buttons open the currency, coin-goods or info page under the scene's TopPageRoot. Each
 * subscription made in Start is removed in OnDestroy.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

class CmtHeadBarScript : MonoBehaviour
{
    public Text _PlayerNameText;
    public ProgBarScript _ExpBar;
    public Text _CoinCntText;
    public Text _MoneyCntText;
    public RectTransform _HeadContent;
    public GameObject _BuyCurrencyBtn;

    // Use this for initialization
    void Start()
    {
        // The buy-currency button's visibility is read only once, at start.
        _BuyCurrencyBtn.SetActive(Singleton<StoreSvc>.Instance.CanBuyCurrency);
        var rtf = transform as RectTransform;

        RefreshUI();

        Singleton<ItemSvc>.Instance.ItemsChangedEvent += OnItemsChanged;
        Singleton<PlayerSvc>.Instance.GetAllDataFinishedEvent += OnGetAllDataFinished;
        Singleton<PlayerSvc>.Instance.MyHeadIdChanged += RefreshHeadIcon;
        Singleton<PlayerSvc>.Instance.MyNickNameChanged += RefreshNickName;
    }

    void OnDestroy()
    {
        // The services are singletons that outlive this bar, so without these removals they would
        // keep calling handlers on a destroyed object.
        Singleton<ItemSvc>.Instance.ItemsChangedEvent -= OnItemsChanged;
        Singleton<PlayerSvc>.Instance.GetAllDataFinishedEvent -= OnGetAllDataFinished;
        Singleton<PlayerSvc>.Instance.MyHeadIdChanged -= RefreshHeadIcon;
        Singleton<PlayerSvc>.Instance.MyNickNameChanged -= RefreshNickName;
    }

    public void OnBuyCurrencyBtnClicked()
    {
        var topPageRoot = CmtSceneScript.Instance.TopPageRoot;
        CmtSceneScript.Instance.PageContainer.ShowPage((int)EPageId.BuyCurrencyPage,
            false,
            topPageRoot);
    }

    public void OnBuyCoinBtnClicked()
    {
        var goodsEnt = Singleton<StoreSvc>.Instance.GetCommonGoods(Acme.Configs.Rich.CertainGoodsId.Coin);
        // If there are no coin goods, nothing opens.
        if (goodsEnt == null)
        {
            return;
        }

        var topPageRoot = CmtSceneScript.Instance.TopPageRoot;
        CmtSceneScript.Instance.PageContainer.ShowPage((int)EPageId.BuyGoodsPage,
                new BuyGoodsPageScropt.Param
                {
                    GoodsInfo = goodsEnt.GoodsInfo,
                    PriceType = GoodsPriceType.Price_All,
                },
            topPageRoot);
    }

    public void RefreshHeadIcon()
    {
        // The old icon is destroyed first, because this runs on every item change and would
        // otherwise stack icons.
        _HeadContent.DestroyChildren();

        Singleton<HelpSvc>.Instance.AddHead(_HeadContent)
                 .SetHead(Singleton<PlayerSvc>.Instance.Player)
                 .SetLv()
                 .SetCb(delegate (PlayerEntity x)
                 {
                     // The entity passed in is ignored; the info page always opens with no
                     // argument.
                     var topPageRoot = CmtSceneScript.Instance.TopPageRoot;
                     CmtSceneScript.Instance.PageContainer.ShowPage((int)EPageId.InfoPage,
                         null,
                         topPageRoot);
                 });
    }

    public void RefreshNickName()
    {
        _PlayerNameText.text = Singleton<PlayerSvc>.Instance.Player.NickName;
    }

    private void RefreshUI()
    {
        var itemPool = Singleton<ItemSvc>.Instance.ItemPool;
        _CoinCntText.text = itemPool.CoinItem.Cnt.ToString();
        _MoneyCntText.text = itemPool.CurrencyItem.Cnt.ToString();
        _ExpBar.Refresh();
        // A full refresh also rebuilds the head icon and the nickname.
        RefreshHeadIcon();
        RefreshNickName();
    }

    private void OnItemsChanged()
    {
        RefreshUI();
    }

    private void OnGetAllDataFinished()
    {
        RefreshUI();
    }
}
