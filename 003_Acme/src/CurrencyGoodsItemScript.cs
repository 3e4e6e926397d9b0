/*
 * Fills one purchasable currency row: item icon, name, price, a bonus badge and, for month or
 * quarter cards, either a description or the days left. Its buy button is wired in Start.
 * Depending on the package channel, it either opens a FenmeVioPayPage or asks StoreSvc for an
 * order id.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Entities;
using Acme.Configs.Rich;
using Acme.Client.Svc;
using Acme.Server.Common.Extend;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;

public class CurrencyGoodsItemScript : MonoBehaviour
{
    [SerializeField]
    FenmeVioPayPage _PayPage;

    [SerializeField]
    Transform _ItemContent;

    [SerializeField]
    Text _GoodsName;

    [SerializeField]
    Text _PriceText;

    [SerializeField]
    CDBtnScript _BuyBtn;


    [SerializeField]
    RectTransform _BonusRoot;

    [SerializeField]
    Text _BonusDesc;

    [SerializeField]
    RectTransform _MonthCardRoot;

    [SerializeField]
    Text _MonthCardDesc;


    [SerializeField]
    Text _LeftDays;

    GoodsEntity mGoodsInfo;

    void Start()
    {
        _BuyBtn.Init(OnBuyBtnClicked);
    }

    public void SetData(GoodsEntity goodsInfo)
    {
        this.mGoodsInfo = goodsInfo;
        Refresh();
    }

    void Refresh()
    {
        _ItemContent.DestroyChildren();
        var itemUI = HelpSvc.Instance.AddItem(_ItemContent);
        itemUI.SetData(mGoodsInfo.GoodsInfo);
        itemUI.HideName();

        _GoodsName.text = mGoodsInfo.Name;

        // Price_Rmb is divided by 100, so a value of 600 shows as 6.
        string priceText = RichString.价格 + RichString.RMB + (mGoodsInfo.GoodsInfo.Price_Rmb / 100.0f);
        _PriceText.text = priceText;

        // The bonus starts from the channel-specific value. An unclaimed achievement tied to the
        // goods adds its ItemCnt: a bonus of 20 plus an ItemCnt of 60 shows 80. The badge is
        // hidden when the total is 0 or less.
        int visibleBonus = mGoodsInfo.GoodsInfo.GetBonus(SysSvc.Instance.PkgInfo.ChannelId.ToString());
        int achievementId = mGoodsInfo.ExtraData.GetValue("AcheiveId", -1);
        if (achievementId > 0 && !ActivitySvc.Instance.PrizedAchievList.Contains(achievementId))
        {
            visibleBonus += mGoodsInfo.ItemCnt;
        }
        _BonusRoot.gameObject.SetActive(visibleBonus > 0);
        _BonusDesc.text = string.Format(RichString.限赠X, visibleBonus);
        //////////////////////////////////////////  月卡  /////////////////////////////
        bool isMonthCard = mGoodsInfo.ItemInfo.Tid == CertainItemTid.MonthCard || mGoodsInfo.ItemInfo.Tid == CertainItemTid.QuartCard;
        _MonthCardRoot.gameObject.SetActive(isMonthCard);

        // NotOwnDesc is the default text. It is cleared and replaced by the remaining-days line
        // only when the matching remaining-days count is above 0.
        _MonthCardDesc.text = mGoodsInfo.ExtraData.GetValue<string>("NotOwnDesc", string.Empty);

        _LeftDays.text = string.Empty;

        if (isMonthCard)
        {
            int leftDays = 0;
            if (mGoodsInfo.ItemInfo.Tid == CertainItemTid.MonthCard)
            {
                leftDays = ItemSvc.Instance.ItemPool.GetItemCnt(CertainItemTid.MonthCardRemainDays);
            }
            if (mGoodsInfo.ItemInfo.Tid == CertainItemTid.QuartCard)
            {
                leftDays = ItemSvc.Instance.ItemPool.GetItemCnt(CertainItemTid.QuartCardRemainDays);
            }
            if (leftDays > 0)
            {
                _MonthCardDesc.text = string.Empty;
                _LeftDays.text = string.Format(RichString.月卡剩余X天, leftDays);
            }
        }
    }
    
    public bool OnBuyBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        var pkgInfo = SysSvc.Instance.PkgInfo;
        // Channel 1101 pays through a page added under the top page root. Every other channel
        // requests an order id behind a loading overlay, which the request callback hides.
        if (pkgInfo.ChannelId == 1101)
        {
            TransformExtension.AddChildFromPrefab<FenmeVioPayPage>(
                CmtSceneScript.Instance.TopPageRoot, _PayPage.gameObject).SetData(mGoodsInfo);
        }
        else
        {
            AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
            StoreSvc.Instance.ReqGetOrderId(mGoodsInfo.GoodsId, pkgInfo.ChannelId.ToString(), () => AppEnv.Instance.TopGUI.HideLoading());
        }
        return true;
    }
}
