/*
 * Fills one VIP tier board: its name and badge, the perk rows, a goods bundle to buy and a daily
 * reward bundle to claim. It also decides whether the buy and reward buttons respond. SetData
 * stores the tier, looks up the tier one level below for comparison, and calls Refresh; a purchase
 * or a pickup that succeeds calls Refresh again. Perk values are read from the tier config by
 * property name through reflection, each into a fixed slot of Props and NewImgs. A perk that is
 * new or larger than in the previous tier is coloured, and a new one also gets a badge.
 */
using Acme.Client.Svc;
using Acme.Client.Entities;
using Acme.Server.Common;
using Acme.Protoes;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using System.Collections.Generic;
using System;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Err;
using Acme.Client.Rich;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public partial class VipBoardScript : MonoBehaviour
{ 
    [SerializeField] OutScrollViewScript _OutScroll;
    /// <summary>
    /// Indexed by the fixed slots 0 to 16 that Refresh passes, so both this array and NewImgs need
    /// at least 17 entries.
    /// </summary>
    [SerializeField] Text[] Props;
    [SerializeField] Image[] NewImgs;
	[SerializeField] Transform mGoodsContent;
    /// <summary>
    /// Multiplier for the second price shown next to the real one. With the default 2, a price of
    /// 30 shows 60, cut down to a whole number.
    /// </summary>
    [SerializeField] float _FakePriceRate = 2;
    [SerializeField] Text _Price;
    [SerializeField] Text _FakePrice;
    [SerializeField] Image _VipImg;
	[SerializeField] Text _Name;
	[SerializeField] Transform mRewardsContent;
	[SerializeField] Button mBuyBtn;
	[SerializeField] Button mRewardBtn;
    [SerializeField] RedPointScript _RedPoint;
    VipLvInfo mPreInfo;
    VipLvInfo mLvInfo;
	GoodsInfo mGoodsInfo;
    /// <summary>
    /// 0 selects the first daily pickup flag and request; any other value selects the second.
    /// </summary>
    int mType;
	public void SetData(VipLvInfo lvInfo, int type)
	{
		this.mLvInfo = lvInfo;
		// The comparison code treats a null result as "no previous tier", so every perk this tier
		// has then counts as new.
		this.mPreInfo = Singleton<VipLvCfgCollection>.Instance.GetCfgRow(mLvInfo.VipLv - 1);
        this.mType = type;
        Refresh();
	}
    public void SetOutScroll(UnityEngine.UI.ScrollRect scrol)
    {
        _OutScroll.SetOutScrollRect(scrol);
    }
    void Refresh()
    {	
        if(null != _Name)
        {
            _Name.text = mLvInfo.Name;
        }
        if(null != _VipImg)
        {
            _VipImg.sprite = Singleton<HelpSvc>.Instance.GetVipSp(mLvInfo.VipLv);
        }

        // Every row is hidden first. SetInt and SetBoolean turn back on only the rows this tier
        // has.
        foreach(var one in Props)
        {
            one.gameObject.SetActive(false);
        }
        SetInt("Privilege_每日免费换将次数增加", RichString.每日免费换将次数, 0);
        SetInt("Privilege_每日免费转盘次数增加", RichString.每日免费转盘次数增加, 1);
        SetBoolean("Privilege_是否每日签到金币双倍", RichString.每日签到金币双倍, 2);
        SetInt("Privilege_每日魔王体力增加", RichString.每日魔王模式体力上限, 3);
        // The empty prefix is on purpose: for this property SetInt shows a fixed AI label in place
        // of a number, and only from level 4 up.
        SetInt("Privilege_AILevel", string.Empty, 4);
        SetBoolean("Privilege_是否每日签到建材宝箱双倍", RichString.每日签到建材宝箱双倍, 5);
        SetInt("Privilege_免费扫荡魔王次数增加", RichString.每日免费扫荡魔王次数, 6);
        SetInt("Privilege_神秘商店每日免费刷新增加", RichString.神秘商店每日免费刷新次数, 7);
        SetInt("Privilege_每日任务免费刷新次数增加", RichString.每日每周任务免费刷新次数, 8);
        SetInt("Privilege_每日免费探索次数增加", RichString.每日免费探索次数增加, 9);
        SetBoolean("Privilege_是否比赛可查看投票票数", RichString.比赛可查看投票票数, 10);
        SetBoolean("Privilege_是否家园掠夺托管功能", RichString.家园掠夺可托管, 11);
        SetBoolean("Privilege_是否家园掠夺可跳过", RichString.家园掠夺可跳过, 12);
        SetBoolean("Privilege_是否可以观战聊天", RichString.可以观战模式下聊天, 13);
        SetBoolean("Privilege_是否每日签到宝石双倍", RichString.每日签到宝石双倍, 14);
        // The season bonus gets a percent sign, so a value of 10 shows as " +10%".
        SetInt("Privilege_赛季奖励加成", RichString.赛季奖励加成, 15, (val)=> { return val + "%";});
        SetBoolean("Privilege_是否每日签到万能碎片双倍", RichString.每日签到万能碎片双倍, 16);
        //up to down
        _OutScroll.SelfScrollRect.verticalNormalizedPosition = 1;

		mGoodsInfo = Singleton<CommonStoreCfgCollection>.Instance.GetGoodsInfo(mLvInfo.VipGoodsId);
		if (mGoodsInfo != null)
		{
			var listTmp = new List<TidCnt>();
			// The bundle's items come from the TCList JSON array in the goods' extra data; each
			// element becomes a TidCnt.
			var cntListJArray = mGoodsInfo.ExtraData["TCList"].Value<JArray>();
			foreach (var one in cntListJArray)
			{
				listTmp.Add(new TidCnt(one.Value<JObject>()));
			}

			GoodsEntity findEntity = Singleton<StoreSvc>.Instance.GetCommonGoods(mLvInfo.VipGoodsId);
			// True when the store has no record of the goods or it has been bought at least once.
			// The same flag greys out buying and marks every item as received.
			bool isUnavailableReceive = findEntity == null || findEntity.BuyedCnt > 0;
			
            
		    //根据vip等级 设置购买按钮
            VipLvInfo vipInfo = Singleton<VipSvc>.Instance.GetVipLvInfo();
            // Buying needs the player's level to be at least this tier's and the goods still
            // unbought. For example, a level 3 player can buy on the tier 1 to 3 boards but not on
            // tier 4.
            mBuyBtn.interactable = vipInfo.VipLv >= mLvInfo.VipLv && !isUnavailableReceive;
            //刷新奖励框
			mGoodsContent.DestroyChildren();
			foreach (var one in listTmp)
			{
				var itemCell = Singleton<HelpSvc>.Instance.AddItem(mGoodsContent);
				itemCell.SetData(one.Tid, one.Cnt);
				itemCell.HideName();
				itemCell.SetReceived(isUnavailableReceive);
			}

            if (null != _Price)
            {
                _Price.text = mGoodsInfo.Price_Currency.ToString();
            }
            if (null != _FakePrice)
            {
                _FakePrice.text = ((int)(mGoodsInfo.Price_Currency * _FakePriceRate)).ToString();
            }
		}
		else
		{
			// With no goods config, the empty placeholder is shown and buying is turned off.
			Singleton<HelpSvc>.Instance.SetNoItem(mGoodsContent);
			mBuyBtn.interactable = false;
		}

		//刷新奖励按钮 红点

		if (mLvInfo.Awards.Count > 0)
		{
			mRewardsContent.DestroyChildren();
			foreach (var one in mLvInfo.Awards)
			{
				var itemCell = Singleton<HelpSvc>.Instance.AddItem(mRewardsContent);
				itemCell.SetData(one.Tid, one.Cnt);
				itemCell.HideName();
			}

            bool isUnavailableReceive = false;
            if (this.mType == 0)
            {
                // If VIP data is missing, the reward counts as already picked up, so the button
                // stays off.
                isUnavailableReceive = VipSvc.Instance.VipData != null ? VipSvc.Instance.VipData.IsPickupToday : true;
            }
            else
            {
                isUnavailableReceive = VipSvc.Instance.VipData != null ? VipSvc.Instance.VipData.IsPickupToday2 : true;
            }
			// Unlike buying, claiming works only on the board whose tier equals the player's
			// current level exactly, and only if the matching daily pickup has not happened yet.
			mRewardBtn.interactable = VipSvc.Instance.GetVipLvInfo().VipLv == mLvInfo.VipLv && !isUnavailableReceive;
		}
		else
		{
			Singleton<HelpSvc>.Instance.SetNoItem(mRewardsContent);
			mRewardBtn.interactable = false;
		}


        if (null != _RedPoint)
        {
            // The red point follows the reward button: it shows 1 exactly when that button is
            // enabled.
            _RedPoint.Cnt = mRewardBtn.interactable ? 1 : 0;
        }

	}
    /// <summary>
    /// Shows a numeric perk row taken from the property named propName, with prefex in front. A
    /// value of zero or less hides the row. Privilege_AILevel is a special case: it shows a fixed
    /// label, and only from 4 up. A value above the previous tier's is coloured; if the previous
    /// tier had 0, the badge shows and the row moves first among its siblings. Example: previous 2
    /// and current 3 give a coloured " +3" with no badge.
    /// </summary>
    void SetInt(string propName, string prefex, int idx, Func<int, string> funcValStr = null)
    {
        if(funcValStr == null) funcValStr = (x) => { return x.ToString();};
        // Each name passed in must match a property on the tier type, because the value is read
        // through this PropertyInfo.
        PropertyInfo pi = mLvInfo.GetType().GetProperty(propName);
        Text txt = Props[idx];
        Image img = NewImgs[idx];
        int val = Convert.ToInt32(pi.GetValue(mLvInfo, null));
        int preVal = mPreInfo == null ? 0 : Convert.ToInt32(pi.GetValue(mPreInfo, null));
        string showStr = string.Empty;
        if (propName == "Privilege_AILevel")
        {
            txt.gameObject.SetActive(val >= 4);
            if (val < 4) 
            {
                return;
            }
            showStr = RichString.托管AI智力增强;
        }
        else
        {
            txt.gameObject.SetActive(val > 0);
            if (val <= 0) 
            {
                return;
            }
            showStr = " +" + funcValStr(val);
        }

        if (val > preVal)
        {
            showStr = Singleton<HelpSvc>.Instance.GetColorRichText(showStr, "9B3737FF");
        }
        txt.text = prefex + showStr;

        img.gameObject.SetActive(preVal == 0);
        // activeInHierarchy is only true when the badge is actually showing, so only newly gained
        // perks are moved first.
        if (img.gameObject.activeInHierarchy)
        {
            txt.transform.SetAsFirstSibling();
        }
    }
    /// <summary>
    /// Shows a yes/no perk row, with its text alone, when this tier has the perk; the colour and
    /// the "new" badge follow SetInt.
    /// </summary>
    void SetBoolean(string propName, string text, int idx)
    {
        PropertyInfo pi = mLvInfo.GetType().GetProperty(propName);
        Text txt = Props[idx];
        Image img = NewImgs[idx];
        bool val = Convert.ToBoolean(pi.GetValue(mLvInfo, null));
        // When there is no previous tier this counts as false, so every perk on the lowest tier is
        // coloured and badged.
        bool preVal = mPreInfo != null && Convert.ToBoolean(pi.GetValue(mPreInfo, null));
        txt.gameObject.SetActive(val);
        if (!val)
        {
            return;
        }
        txt.text = preVal ? text : Singleton<HelpSvc>.Instance.GetColorRichText(text, "9B3737FF");
        img.gameObject.SetActive(!preVal);
        if (img.gameObject.activeInHierarchy)
        {
            txt.transform.SetAsFirstSibling();
        }
    }
    /// <summary>
    /// Sends the pickup request that matches mType. On success the board refreshes and the received
    /// items are shown; the loading overlay is hidden on every reply.
    /// </summary>
    public void OnRewardsBtnClicked()
    {
        if (mLvInfo.Awards.Count == 0)
        {
            return;
        }
        if (this.mType == 0)
        {
            AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
            VipSvc.Instance.ReqPickupVipAwards(protoData => {
                if (ErrInfo.CheckIsSucc(protoData.ErrCode))
                {
                    Refresh();
                    CmtSceneScript.Instance.ShowReceiveItem(protoData.Awards);
                }
                AppEnv.Instance.TopGUI.HideLoading();
            });
        }
        else
        {
            AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
            VipSvc.Instance.ReqPickupVipAwards2(protoData => {
                if (ErrInfo.CheckIsSucc(protoData.ErrCode))
                {
                    Refresh();
                    CmtSceneScript.Instance.ShowReceiveItem(protoData.Awards);
                }
                AppEnv.Instance.TopGUI.HideLoading();
            });
        }
    }

	public void OnBuyBtnClicked()
	{
		if (mGoodsInfo == null)
		{
			return;
		}

		RectTransform root = CmtSceneScript.Instance.TopPageRoot;
		// The purchase page gets a success callback so this board redraws its buy button and
		// received marks.
		CmtSceneScript.Instance.PageContainer.ShowPage(
			(int)EPageId.BuyGoodsPage,
			new BuyGoodsPageScropt.Param()
			{
				GoodsInfo = mGoodsInfo,
				SuccesCb = () => { Refresh(); },
                PriceType = GoodsPriceType.Price_All
			},
			root);
	}
}
