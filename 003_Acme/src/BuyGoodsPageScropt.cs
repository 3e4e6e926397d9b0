/*
 * Displays a purchase dialog for one goods entry, with a currency payment section, an other-item
 * payment section, or both. EnterPage fills the item cell, name, description, count and category
 * buttons. It shows each payment section only when its flag is set in Param.PriceType and the
 * goods really carries that kind of price. Purchases take one of two request paths, chosen by the
 * price item. Every reply first closes the page, then on success runs SuccesCb and shows the
 * bought item. Character goods can open a detail tip and part-suit goods a dress-test page, both
 * driven by keys in ExtraData.
 */
using System;
using Acme.Server.Common.Err;
using Acme.Server.Common.Extend;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Svc;
using Acme.Client.Entities;
using Acme.Protoes;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using Acme.Server.Common;

/// <summary>
///购买道具页面 
/// </summary>
class BuyGoodsPageScropt : CmtPageBaseScript
{

    #region 组件
	[SerializeField]
	public Transform _ItemContent;
	[SerializeField]
	private Text NameText;
	[SerializeField]
	private Text Cnt;
	[SerializeField]
	private Text Desc;
	//钻石购买根节点
	[SerializeField]
	private GameObject _CurrencyRoot;
	[SerializeField]
	private Text _CurrencyHave;
	[SerializeField]
	private Text _CurrencyPrice;
	//其它道具购买根节点
	[SerializeField]
	private GameObject _OtherRoot;
	[SerializeField]
	private Image _OtherIcon_1;
	[SerializeField]
	private Image _OtherIcon_2;
	[SerializeField]
	private Text _OtherHave;
	[SerializeField]
	private Text _OtherPrice;
	//角色详情
	[SerializeField]
	private ChaDetailTips _ChaDetailTips;
	[SerializeField]
	private GameObject _DetailRoot;
	//试穿按钮
	[SerializeField]
	private GameObject _DressTestRoot;
    #endregion

    #region 变量
	private GoodsInfo mGoodsInfo;
	public class Param
	{
		public GoodsInfo GoodsInfo;
		public Action SuccesCb;
		public GoodsPriceType PriceType;
	}
	private Action mSuccessCb;
    #endregion

    #region 生命周期

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);  
		// The argument must be a Param. SuccesCb may be null, and every purchase reply checks it
		// before calling it.
		var param = arg as Param;
		mGoodsInfo = param.GoodsInfo;
        mSuccessCb = param.SuccesCb;
		// Each EnterPage call adds one new item cell under _ItemContent and fills it from the
		// goods data.
		ItemScript itemScript = HelpSvc.Instance.AddItem(_ItemContent);
		itemScript.SetData(mGoodsInfo);
		itemScript.HideName();
		NameText.text = mGoodsInfo.Name;
        string descStr = mGoodsInfo.Desc;
        // If the goods has no description of its own, the item config's description shown by the
        // cell is used instead.
        if(string.IsNullOrEmpty(descStr))
        {
            descStr = itemScript.ItemInfo.Desc;
        }
		Desc.text = descStr;
        //个数先依据商品上定义的个数，可能需要服务器返回对应的作类型和物品
		Cnt.text = mGoodsInfo.ItemCnt.ToString();
        //角色详情信息
        _DetailRoot.gameObject.SetActive(mGoodsInfo.GoodsCat == (int)GoodsCategory.Character);
        //试穿按钮
        _DressTestRoot.gameObject.SetActive(mGoodsInfo.GoodsCat == (int)GoodsCategory.PartSuit);
		// A price section is shown only when (priceType | flag) == priceType, which holds only if
		// that flag bit is already set. For example, a priceType with only Price_OtherTid gains a
		// new bit when OR-ed with Price_Currency, the comparison fails, and the currency section
		// stays hidden. The currency section also needs Price_Currency > 0.
		GoodsPriceType priceType = param.PriceType;
		//钻石购买
		_CurrencyRoot.SetActive(((priceType | GoodsPriceType.Price_Currency) == priceType) && mGoodsInfo.Price_Currency > 0);
      	// The price and owned currency are written even when the section is hidden.
      	_CurrencyPrice.text = mGoodsInfo.Price_Currency.ToString();  
      	_CurrencyHave.text = ItemSvc.Instance.ItemPool.GetItemCnt(CertainItemEid.Currency).ToString(); 

		//其它道具购买
		TidCnt tidPrice = mGoodsInfo.GetTidPrice();
		_OtherRoot.SetActive(((priceType | GoodsPriceType.Price_OtherTid) == priceType) && tidPrice != null);
		if(tidPrice != null)
		{
      	  	_OtherPrice.text = tidPrice.Cnt.ToString();  
			// Both icons show the same price item sprite.
			_OtherIcon_1.sprite = HelpSvc.Instance.GetItemIcon(tidPrice.Tid);
			_OtherIcon_2.sprite = HelpSvc.Instance.GetItemIcon(tidPrice.Tid);
      	  	_OtherHave.text = ItemSvc.Instance.ItemPool.GetItemCnt(tidPrice.Tid).ToString();
		}
    }
	/// <summary>
	/// 购买
	/// </summary>
	public void OnBuyBtnClicked_Other()
	{
		TidCnt tidCnt = mGoodsInfo.GetTidPrice();
		// Goods without an item price make this button do nothing.
		if(tidCnt == null)
		{
			return;
		}
		// Goods priced in LingHunBi go through the separate ReqBuy_LingHun request for one unit.
		// Any other price item goes through Buy with currency turned off.
		if(tidCnt.Tid == CertainItemTid.LingHunBi)
		{
        	//增加超时标记
			AppEnv.Instance.TopGUI.ShowLoading(10);
        	StoreSvc.Instance.ReqBuy_LingHun(mGoodsInfo.GoodsId, 1, delegate(SC_LingHunStore_Buy pbdata)        
			{
        		AppEnv.Instance.TopGUI.HideLoading();
        		// As in Buy, the page closes before the result is checked.
        		OnBackPage();
        		if (ErrInfo.CheckIsSucc(pbdata.ErrCode))
        		{
					if(mSuccessCb != null)
					{
						mSuccessCb();
					}
					ShowReceiveItem();
        		}
        	});
		}
		else
		{
			Buy(false);
		}

	}
	/// <summary>
	/// 购买
	/// </summary>
	public void OnBuyBtnClicked_Currency()
	{
		Buy(true);
	} 
	private void Buy(bool isUseCurrency)
	{
        // Goods that fail IsValid get a toast and no request is sent.
        if(!mGoodsInfo.IsValid())
        {
    		AppEnv.Instance.TopGUI.ToastMgr.ShowToast(RichString.该商品未上架或已过期);
            return;
        }
        //增加超时标记
		AppEnv.Instance.TopGUI.ShowLoading(10);
        StoreSvc.Instance.ReqBuy(mGoodsInfo.GoodsId, 1, isUseCurrency,delegate(SC_Store_Buy pbdata)        
		{
        	AppEnv.Instance.TopGUI.HideLoading();
        	OnBackPage();
        	if (ErrInfo.CheckIsSucc(pbdata.ErrCode))
        	{
				if(mSuccessCb != null)
				{
					mSuccessCb();
				}
				ShowReceiveItem();
        	}
        });
	}
	private void ShowReceiveItem()
	{
		List<TC> tcs = new List<TC>();
		{
			tcs.Add(new TC(){Tid = mGoodsInfo.ItemTid, Cnt = mGoodsInfo.ItemCnt});
		}
		CmtSceneScript.Instance.ShowReceiveItem(tcs);
	}
    public void OnDetailBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
	    // Only character goods open the detail tip; for any other category the click only plays
	    // the sound.
	    if (mGoodsInfo.GoodsCat != (int)GoodsCategory.Character)
		{
		    return;
		}
		RectTransform topPageRoot = CmtSceneScript.Instance.TopPageRoot;
		//角色信息
        ChaDetailTips chaDetailPage = topPageRoot.AddChildFromPrefab<ChaDetailTips>(_ChaDetailTips.gameObject, false, null);
        // ExtraData must hold an integer "ChaId" for character goods.
        var chaId = JObjectExtend.GetValue<int>(mGoodsInfo.ExtraData, "ChaId");
		chaDetailPage.SetData(chaId);
    }
    public void OnDressTestBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
	    if (mGoodsInfo.GoodsCat != (int)GoodsCategory.PartSuit)
		{
		    return;
		}
        // The part item id is stored as a string in ExtraData and converted with Convert.ToInt32,
        // which throws FormatException on non-numeric text.
        int partItemId = Convert.ToInt32(JObjectExtend.GetValue<string>(mGoodsInfo.ExtraData, "PartSmrItemId"));
         PartSmrItemInfo item = ItemCfgCollection.Instance.GetItemInfo<PartSmrItemInfo>(partItemId);
        var rect = CmtSceneScript.Instance.TopPageRoot;
        // The looked-up PartSmrItemInfo row is passed as the dress-test page's argument, under the
        // top page root.
        CmtSceneScript.Instance.PageContainer.ShowPage((int)EPageId.DressTestPage, item, rect, false);
    }
    public override int GetPageId()
    {
        return (int)EPageId.BuyGoodsPage;
	}
    #endregion
}
