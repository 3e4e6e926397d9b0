/*
 * Renders one shop goods entry: SetData stores the goods, price type and remaining count, then
 * Refresh rebuilds the item icon, name, prices, scale and bought marker from them. The bought
 * marker also acts as a purchase lock, because OnBuyBtnClicked returns while it is active. A
 * successful purchase from the opened buy page lowers the remaining count and runs Refresh again,
 * so the whole view is rebuilt from the same fields. IsValid grays the entry out when the goods
 * report themselves invalid.
 */
using UnityEngine;
using UnityEngine.UI;
using AcmeFramework;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Rich.Def;
using Acme.Protoes;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;

public class ShopGoodsItemScript : MonoBehaviour
{
    [SerializeField]
    protected Transform _ItemContent;
    [SerializeField]
    protected Text _GoodsName;
    [SerializeField]
    protected RectTransform _Root;

    [SerializeField]
    protected RectTransform _CurrencyRoot;

    [SerializeField]
    protected Text _CurrencyPrice;

    [SerializeField]
    protected RectTransform _OtherRoot;

    [SerializeField]
    Image _OtherIcon;

    [SerializeField]
    protected Text _OtherPrice;

    [SerializeField]
    protected Button _BuyBtn;
    
    [SerializeField]
    protected Text _LeftCnt;

    [SerializeField]
    protected RectTransform _BuyedRoot;

    protected GoodsInfo mGoodsInfo;
    protected GoodsPriceType mPriceType;
    protected int mChaId;
    protected int mLeftCnt;

    //----------- 限时商城 ----------------
    protected bool mIsValid = true;
    /// <summary>
    /// The setter grays or ungrays the transform only when the value changes; since the backing
    /// field starts true, assigning true to a fresh entry leaves its colours untouched.
    /// </summary>
    public bool IsValid
    {
        get
        {
            return mIsValid;
        }
        set
        {
            if (value == mIsValid)
            {
                return;
            }
            mIsValid = value;
            transform.SetGray(!mIsValid);
        }
    }

    /// <summary>
    /// leftCnt defaults to int.MaxValue, which keeps the remaining-count text hidden because that
    /// text is only filled at 100 or fewer.
    /// </summary>
    internal void SetData(GoodsInfo info, GoodsPriceType priceType,int leftCnt = int.MaxValue)
    {
        mGoodsInfo = info;
        mPriceType = priceType;
        mLeftCnt = leftCnt;
        Refresh();
    }

    void Refresh()
    {
        // Old item children are destroyed first so repeated refreshes, such as the one after each
        // purchase, do not stack icons.
        _ItemContent.DestroyChildren();
        var item = HelpSvc.Instance.AddItem(_ItemContent);
        item.SetData(mGoodsInfo);

        // Clicking the item icon follows the same path as the buy button, including the
        // bought-marker check.
        item.SetClickedEvent((x) => { OnBuyBtnClicked(); });
        item.HideName();
        _GoodsName.text = mGoodsInfo.Name;
        _LeftCnt.text = string.Empty;
        if (mLeftCnt <= 100)
        {
            _LeftCnt.text = string.Format(RichString.剩余数量X, mLeftCnt);
        }

        _CurrencyRoot.gameObject.SetActive(mGoodsInfo.Price_Currency > 0);
        _CurrencyPrice.text = mGoodsInfo.Price_Currency.ToString();
        TidCnt otherInfo = mGoodsInfo.GetTidPrice();
        _OtherRoot.gameObject.SetActive(otherInfo != null);
        if (otherInfo != null)
        {
            _OtherPrice.text = otherInfo.Cnt.ToString();
            _OtherIcon.sprite = HelpSvc.Instance.GetItemIcon(otherInfo.Tid);
        }

        // Scale depends on how many price roots are showing: one or none gives 0.6 and both give
        // 0.5, so the roots' active states must be set before this call.
        float rootScale = GetRootScale();
        _Root.localScale = new Vector2(rootScale, rootScale);

        // The marker is first set from stock alone; the category checks below can only turn it on,
        // never off.
        if (mLeftCnt <= 0)
        {
            _BuyedRoot.gameObject.SetActive(true);
        }
        else
        {
            _BuyedRoot.gameObject.SetActive(false);
        }
        if (mGoodsInfo.GoodsCat == (int)GoodsCategory.Character)
        {
            // Character goods read the character id from ExtraData and count as bought once the
            // player owns that character.
            mChaId = mGoodsInfo.ExtraData.GetValue<int>("ChaId");
            if (ChaSvc.Instance.IsOwnedCha(mChaId))
            {
                _BuyedRoot.gameObject.SetActive(true);
            }
        }
        else if (mGoodsInfo.GoodsCat == (int)GoodsCategory.Cat_Item)
        {
            // Item goods count as bought when the player already holds at least one of the item's
            // base id.
            long eId = ItemInfo.GetBaseEid(mGoodsInfo.ItemTid);
            int cnt = ItemSvc.Instance.ItemPool.GetItemCnt(eId);
            if (cnt > 0)
            {
                _BuyedRoot.gameObject.SetActive(true);
            }
        }
        IsValid = mGoodsInfo.IsValid();
    }

    int GetActiveRootCnt()
    {
        int cnt = 0;
        // activeInHierarchy is used, so a root under an inactive parent counts as hidden.
        cnt += _CurrencyRoot.gameObject.activeInHierarchy ? 1 : 0;
        cnt += _OtherRoot.gameObject.activeInHierarchy ? 1 : 0;
        return cnt;
    }

    float GetRootScale()
    {
        float scale = 0.6f;
        int cnt = GetActiveRootCnt();
        if (cnt == 1)
        {
            scale = 0.6f;
        }
        if (cnt == 2)
        {
            scale = 0.5f;
        }
        if (cnt == 3)
        {
            scale = 0.35f;
        }
        return scale;
    }

    public void OnBuyBtnClicked()
    {
        if (_BuyedRoot.gameObject.activeSelf)
        {
            return;
        }
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        var root = CmtSceneScript.Instance.TopPageRoot;
        // The buy page is given Price_All rather than the stored mPriceType; its success callback
        // lowers mLeftCnt by one and refreshes, which shows the bought marker once the count
        // reaches 0.
        CmtSceneScript.Instance.PageContainer.ShowPage((int)EPageId.BuyGoodsPage,new BuyGoodsPageScropt.Param() { GoodsInfo = mGoodsInfo,SuccesCb = ()=> {
            mLeftCnt--;
            Refresh();
        }, PriceType = GoodsPriceType.Price_All }, root, false);
    }
}
