/*
 * Displays a purchase page for one goods entry, showing its currency price and how many of its
 * item the player already owns. A buy click sends a single-unit currency purchase, then closes the
 * page when the reply arrives. On success it runs the success callback, if one is set, and shows
 * the goods' item as received.
 */
using System;
using Acme.Server.Common.Err;
using Acme.Configs.Rich;
using Acme.Client.Svc;
using Acme.Client.Entities;
using Acme.Protoes;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using Acme.Server.Common;
/// <summary>
/// 抽卡页面
/// </summary>
class BuyDrawGoodsPageScript : CmtPageBaseScript
{

    #region 组件
	[SerializeField]
	public ItemScript _ItemPrefab;
	[SerializeField]
	public Transform _ItemContent;
	[SerializeField]
	private Text _CurrencyPrice;
	[SerializeField]
	private Text _OwnerCntText;
    #endregion

    #region 变量
	private GoodsInfo mGoodsInfo;
	public class Param
	{
		public GoodsInfo GoodsInfo;
	}
	private Action mSuccessCb;
    #endregion

    #region 生命周期

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);  
		// The page argument must be a Param, because the next line reads its GoodsInfo directly.
		var param = arg as Param;
		mGoodsInfo = param.GoodsInfo;
        _CurrencyPrice.text = mGoodsInfo.Price_Currency.ToString();  
		ItemEntity item = ItemSvc.Instance.ItemPool.GetItem(mGoodsInfo.ItemTid);
		// A null pool entry means the player owns none of the item, so the count shows "0".
		if(item!=null)
		{
      	  	_OwnerCntText.text = item.Cnt.ToString();
		}
		else
		{
			_OwnerCntText.text = "0";
		}
    }
	/// <summary>
	/// 购买
	/// </summary>
	public void OnBuyBtnClicked()
	{
        //增加超时标记
		AppEnv.Instance.TopGUI.ShowLoading(10);
        // Quantity is 1, and true selects currency payment, matching the isUseCurrency argument
        // that the other buy page passes to the same call.
        StoreSvc.Instance.ReqBuy(mGoodsInfo.GoodsId, 1, true, delegate(SC_Store_Buy pbdata)        
		{
        	AppEnv.Instance.TopGUI.HideLoading();
			// The page is closed before the error code is checked, so a failed purchase also
			// leaves this page.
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

	/// <summary>
	/// 获得物品
	/// </summary>
	public void ShowReceiveItem()
	{
		List<TC> tcs = new List<TC>();
		{
			// The list holds a single entry built from the goods' item tid and item count.
			tcs.Add(new TC(){Tid = mGoodsInfo.ItemTid, Cnt = mGoodsInfo.ItemCnt});
		}
		CmtSceneScript.Instance.ShowReceiveItem(tcs);
	}

    public override int GetPageId()
    {
        return (int)EPageId.BuyDrawGoodsPage;
	}
    #endregion
}
