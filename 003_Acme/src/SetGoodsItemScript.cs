/*
 * Displays one goods entry and opens BuySetPage for it when clicked. The entry is filled in one of
 * two ways: in Start, from the inspector string _GoodsId looked up in CommonStoreCfgCollection, or
 * by other code calling SetData. Both paths end in Refresh. Category 4 goods that are already
 * owned show _BuyedRoot, which then blocks buying, and invalid goods are grayed.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using System;
using UnityEngine;
using UnityEngine.UI;

public class SetGoodsItemScript : MonoBehaviour
{
    [SerializeField]
    protected Transform _ItemContent;

    [SerializeField]
    protected Text _GoodsName;

    [SerializeField]
    private Text _Price;

    [SerializeField]
    protected RectTransform _BuyedRoot;

    protected GoodsInfo mGoodsInfo;

    [SerializeField]
    private string _GoodsId="0";

    protected int mLeftCnt;
    protected bool mIsValid = true;
    public bool IsValid
    {
        get => mIsValid;
        set
        {
            // The early return means SetGray runs only on a real change. Because mIsValid starts
            // as true, goods that stay valid are never grayed.
            if(value == mIsValid)
            {
                return;
            }
            mIsValid = value;
            transform.SetGray(!mIsValid);
        }
    }

    private void Start()
    {
        // _GoodsId must parse as an integer. An id with no config row leaves the entry unset.
        var goodsId=Convert.ToInt32(_GoodsId.Trim());
        var goodsInfo=Singleton<CommonStoreCfgCollection>.Instance.GetGoodsInfo(goodsId);
        if(goodsInfo!=null)
        {
            SetData(goodsInfo);
        }
    }

    internal void SetData(GoodsInfo info, int leftCnt = int.MaxValue)
    {
        mGoodsInfo = info;
        mLeftCnt = leftCnt;
        Refresh();
    }

    private void Refresh()
    {
        _ItemContent.DestroyChildren();
        var item = Singleton<HelpSvc>.Instance.AddItem(_ItemContent);
        item.SetData(mGoodsInfo);
        item.SetClickedEvent(x=> {
            OnBuyBtnClicked();
        });
        item.HideName();
        _GoodsName.text = mGoodsInfo.Name;
        // Price_Rmb is divided by 100, so a value of 600 shows as 6.
        _Price.text = string.Format(RichString.X元, mGoodsInfo.Price_Rmb / 100f);

        //检查是否买过
        if (mGoodsInfo.GoodsCat == 4)
        {
            // Ownership is checked through the base eid of the goods' ItemTid, and a count above
            // zero marks the goods as bought.
            long eid = ItemInfo.GetBaseEid(mGoodsInfo.ItemTid);
            var cnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(eid);
            if (cnt > 0)
            {
                _BuyedRoot.gameObject.SetActive(true);
            }
        }

        IsValid = mGoodsInfo.IsValid();
    }

    public void OnBuyBtnClicked()
    {
        // Bought goods ignore clicks, both from the button and from the item icon, which also
        // routes here.
        if (_BuyedRoot.gameObject.activeSelf)
        {
            return;
        }

        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        var root = CmtSceneScript.Instance.TopPageRoot;
        // The goods info is passed as the argument of BuySetPage.
        CmtSceneScript.Instance.PageContainer.ShowPage((int)EPageId.BuySetPage, mGoodsInfo, root,false);
    }
}
