/*
 * Shows the outcome of a capture attempt: a win or lose title, the rewards, an animated progress
 * bar and the attacking player's model. Enter runs the refresh steps in a fixed order because
 * RefreshReward sets mBingLiOffset, which RefreshPro then reads. The back button closes the page
 * and returns to the player's own home.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using AcmeFramework;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Configs.Rich;
using Acme.Client.Entities;


internal class HomeCaptureResultPage : PageBase
{
	[SerializeField]
	private Image _WinTitleImage;
	[SerializeField]
	private Image _LoseTitleImage;
	[SerializeField]
	private ItemScript _ItemPrefab;
	[SerializeField]
	private Transform _Content;
	[SerializeField]
	private Text _CurrencyText;
	[SerializeField]
	private Text _CoinText;
	[SerializeField]
	private Text _BingLiText;
	[SerializeField]
	private AnimProgressViewScript _Progress;

	private UIData.HomeCaptureResultData mData;

	/// <summary>
	/// Amount added to the starting value for the progress animation; set by RefreshReward from the
	/// reward list or the ticket cost.
	/// </summary>
	private int mBingLiOffset = 0;

	private GameObject mPlayerView;
	private Vector3 ModelPos = new Vector3(-210, -157, -150);
	private Vector3 ModelRotate = new Vector3(0, -180, 0);
	private Vector3 ModelScale = new Vector3(110, 110, 110);   //模型缩放


	public override void Register()
	{
	}

	public override void UnRegister()
	{
	}

	public override void Enter(UIData.DataBase data)
	{
		base.Enter(data);
		mData = (data as UIData.HomeCaptureResultData);
		RefreshPlayerView();
		RefreshTitle();
		RefreshReward();
		RefreshPro();
	}

	private void RefreshPlayerView()
	{
		// The model is built once and kept across later Enter calls; nothing is created when no
		// attacking model is available.
		if (mPlayerView == null)
		{
			var playerModle = HomeSvc.Instance.GetAtkPlayerModel();
			if (playerModle != null)
			{
				mPlayerView = CreatePlayer(playerModle);
			}
		}
	}

	public void RefreshPro()
	{
		int prePro = HomeSvc.Instance.BeforeCatureBingLi;
		// The bar animates over 3 seconds from the pre-capture value to that value plus the
		// offset, e.g. from 100 to 120 with an offset of 20.
		int toPro = prePro + mBingLiOffset;

		AnimProgressViewScript.Param param = new AnimProgressViewScript.Param
		{
			FramVal = prePro,
			ToVal = toPro,
			Time = 3f,
			TotalVla = prePro,
			Offset = mBingLiOffset
		};
		_Progress.SetData(param);
	}

	public void RefreshTitle()
	{
		if (mData.IsSucceed)
		{
			_WinTitleImage.gameObject.SetActive(true);
			_LoseTitleImage.gameObject.SetActive(false);
		}
		else
		{
			_WinTitleImage.gameObject.SetActive(false);
			_LoseTitleImage.gameObject.SetActive(true);
		}
	}

	public void RefreshReward()//服务器给的
	{
		// Old item icons are destroyed and the three counters reset to "0", so a reward missing
		// from the list still shows zero.
		HelpSvc.Instance.DestroyChildren(_Content);
		_CoinText.text = "0";
		_CurrencyText.text = "0";
		_BingLiText.text = "0";
		if (mData.IsSucceed)
		{
			// Coin, currency and BingLi entries fill their text fields; every other item id
			// becomes an item icon carrying its summed count.
			var dic = Filter(mData.ItemList);
			foreach (var pair in dic)
			{
				if (pair.Key == CertainItemTid.Coin)
				{
					_CoinText.text = pair.Value.ToString();
				}
				else if (pair.Key == CertainItemTid.Currency)
				{
					_CurrencyText.text = pair.Value.ToString();
				}
				else if (pair.Key == CertainItemTid.BingLi)
				{
					_BingLiText.text = pair.Value.ToString();
					mBingLiOffset = pair.Value;
				}
				else
				{
					ItemScript item = Instantiate(_ItemPrefab);
					var entity = ItemFactory.CreateItem<ItemEntity>((long)pair.Key);//结算资源物品不会拥有以下属性，故用基类 ItemEntity
					entity.Cnt = pair.Value;
					item.SetData(entity);
					item.HideName();
					item.transform.SetParent(_Content.transform, false);
				}
			}
		}
		else
		{
			// On a loss the ticket cost fills the BingLi field and also drives the progress
			// offset.
			_BingLiText.text = mData.TicketCost.ToString();
			mBingLiOffset = mData.TicketCost;
		}
	}

	public Dictionary<int, int> Filter(List<TC> list)
	{
		var dic = new Dictionary<int, int>();
		foreach (var item in list)
		{
			if (dic.ContainsKey(item.Tid))
			{
				dic[item.Tid] += item.Cnt;
			}
			else
			{
				dic.Add(item.Tid, item.Cnt);
			}
		}
		return dic;
	}

	private GameObject CreatePlayer(HomePlayerModel playerModle)
	{
		var chaFbx = HelpSvc.Instance.AddChaFbx(playerModle.ChaInfo.ChaId, transform);
		chaFbx.Init(playerModle.ChaInfo, null, null);
		chaFbx.transform.localPosition = ModelPos;
		chaFbx.transform.Rotate(ModelRotate);
		chaFbx.transform.localScale = ModelScale;
		// Layer 5 is Unity's built-in UI layer, so the model and all its children render with the
		// UI.
		HelpSvc.Instance.SetLayerWithAllChild(chaFbx.gameObject, 5);
		return chaFbx.gameObject;
	}

	public void OnBackBtnClicked()
	{
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
		Exit();
		HomeSvc.Instance.BackToSelfHome();
	}
}
