/*
 * Tab page for one purchase pack. On enter it parses the inspector goods id, subscribes to the
 * store's payment and goods-change events and draws the pack. Refresh reads the reward list from
 * the goods config's TCList entry and adds one item icon per reward, marked with the bought state.
 * Once the pack is bought, the buy button is disabled. Clicking buy opens a local pay page for
 * channel 1101, or requests an order id on other channels. The store events redraw the page when a
 * payment succeeds or this goods entry changes.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

class TabPage_68Set : TabPageScript 
{
	/// <summary>
	/// 购买id
	/// </summary>
	[SerializeField]
	string _GoodsId = "0";
	/// <summary>
	/// 支付页面
	/// </summary>
	[SerializeField]
	FenmeVioPayPage _PayPage;
	/// <summary>
	/// 奖励内容目录
	/// </summary>
	[SerializeField]
	Transform mItemContent;
	/// <summary>
	/// 购买按钮
	/// </summary>
	[SerializeField]
	Button mBuyBtn;
	/// <summary>
	/// 购买id
	/// </summary>
	private int mGoodsId;
	/// <summary>
	/// 已领取
	/// </summary>
	private bool mRecieved;

	public override void EnterPage(CmtPageBaseScript parent, object arg)
	{
		base.EnterPage(parent, arg);

		Singleton<StoreSvc>.Instance.PaySuccEvent += Instance_PaySuccEvent;
		Singleton<StoreSvc>.Instance.Event_GoodsDataChanged += Instance_Event_CommonGoodsChanged;

		// _GoodsId must be an integer string; Trim allows surrounding spaces, and other text makes
		// Convert.ToInt32 throw.
		mGoodsId = Convert.ToInt32(_GoodsId.Trim());

		Refresh();
	}

	public override void ExitPage()
	{
		// Both handlers are removed on exit, so a hidden page stops redrawing and the next
		// EnterPage subscribes once rather than twice.
		Singleton<StoreSvc>.Instance.PaySuccEvent -= Instance_PaySuccEvent;
		Singleton<StoreSvc>.Instance.Event_GoodsDataChanged -= Instance_Event_CommonGoodsChanged;

		base.ExitPage();
	}

	/// <summary>
	/// 刷新内容
	/// </summary>
	void Refresh()
	{
		mItemContent.DestroyChildren();

		GoodsInfo goodsInfo = Singleton<CommonStoreCfgCollection>.Instance.GetGoodsInfo(mGoodsId);
		List<TidCnt> tclist = new List<TidCnt>();

		if (goodsInfo != null)
		{
			// TCList is a JSON array of objects, each turned into a TidCnt. Without a goods config
			// the list stays empty, and only the button state is updated.
			var TCList = goodsInfo.ExtraData["TCList"].Value<JArray>();
			foreach (var jtk in TCList)
			{
				tclist.Add(new TidCnt(jtk.Value<JObject>()));
			}
		}

		mRecieved = IsRecieved();
		foreach (var tc in tclist)
		{
			var item = Singleton<HelpSvc>.Instance.AddItem(mItemContent);
			item.SetData(tc.Tid, tc.Cnt);
			item.SetReceived(mRecieved);
			item.HideName();
		}

		mBuyBtn.interactable = !mRecieved;
		mBuyBtn.GetComponentInChildren<Text>().text = mRecieved ? RichString.已购买 : RichString.购买;
	}

    /// <summary>
    ///已买
    /// </summary>
    /// <returns></returns>
    protected virtual bool IsRecieved() {

        var goodsData = Singleton<StoreSvc>.Instance.GetCommonGoods(mGoodsId);

        // The pack counts as bought when the store has no entry, has no stock left or records any
        // purchase. For example, ItemCnt 1 with BuyedCnt 0 gives false, so the button stays
        // enabled.
        return goodsData == null || goodsData.ItemCnt <= 0 || goodsData.BuyedCnt > 0;
    }
    #region 事件处理

    /// <summary>
    /// 购买按钮的点击事件
    /// </summary>
    public void OnBuyBtnClicked()
    {
        var goods = Singleton<StoreSvc>.Instance.GetCommonGoods(mGoodsId);

        if (goods == null)
        {
            return;
        }

        var pkgInfo = Singleton<SysSvc>.Instance.PkgInfo;

        if (pkgInfo.ChannelId == 1101)
        {
            var payPage = CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab<FenmeVioPayPage>(_PayPage.gameObject);

            payPage.SetData(goods);
        }
        else
        {
            AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);

            // The overlay is hidden when the order-id request calls back; the page itself is
            // redrawn only through the store events.
            Singleton<StoreSvc>.Instance.ReqGetOrderId(goods.GoodsId, pkgInfo.ChannelId.ToString(), () => AppEnv.Instance.TopGUI.HideLoading());
        }
    }
    #endregion

    #region Singleton<StoreSvc>.Instance事件处理

    /// <summary>
    /// 普通商品改变事件处理
    /// </summary>
    /// <param name="goods">goods</param>
    void Instance_Event_CommonGoodsChanged(Store_GoodsData goods)
    {
        // Changes to other goods entries are ignored.
        if (goods.GoodsId != mGoodsId)
        {
            return;
        }

        Refresh();
    }

    /// <summary>
    /// 支付成功事件处理
    /// </summary>
    void Instance_PaySuccEvent()
    {
        Refresh();
    }

    #endregion
}
