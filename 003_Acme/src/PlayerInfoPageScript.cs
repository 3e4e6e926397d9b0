/*
 * Reusable profile panel that renders a PlayerEntity into text, images, a title cell and a 3D
 * character model. SetData ignores null; otherwise it stores the player and redraws every widget
 * in Refresh. When the player is the viewer, level and VIP level are read from local services
 * instead of the entity. The per-mode statistics show fight counts and win rates along with rank
 * images for the lobby patterns.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Svc;
using Acme.Client.Entities;
using Acme.Configs.Rich;
using Acme.Server.Common;

public class PlayerInfoPageScript : MonoBehaviour
{
	#region Public Fields
	public RectTransform _HeadContent;
	public Text _NickName;
	public Text _PlayerId;
	public Image _GenderMale;
	public Image _GenderFemale;
	public Text _Vip;
	//个性签名
	public Text _PersonalDsc;
	[SerializeField]
	private Transform _ChengHaoContent;
	[SerializeField]
	private ChengHaoCell _ChengHaoCellPrefab;


	//主要界面
	//击败对手数
	public Text _DefeatOpponent;
	//逃跑数
	public Text _EscapeCnt;
	//游戏时间
	public Text _GameTime;

	//自由配装
	[SerializeField]
	Image _DuanWei_Freedom;
	public Text _FightCnt_Freedom;
	public Text _WinRate_Freedom;

	//修仙模式
	[SerializeField]
	Image _DuanWei_XiuXian;
	public Text _FightCnt_XiuXian;
	public Text _WinRate_XiuXian;

	//集团模式
	[SerializeField]
	Image _DuanWei_Group;
	public Text _FightCnt_Group;
	public Text _WinRate_Group;

	//集斗模式
	[SerializeField]
	Image _DuanWei_JiDou;
	public Text _FightCnt_JiDou;
	public Text _WinRate_JiDou;


	//当前主角色模型
	[SerializeField]
	Pivot_3DChaScript _Pivot_3DChaScript; 
	#endregion

	#region Public Properity or Static Functions
	/// <summary>
	/// Stays null until a non-null entity is passed to SetData. PlayerDetailPageScript checks this
	/// before opening the report page.
	/// </summary>
	public PlayerEntity Player
	{
		get;
		private set;
	}

	public void SetData(PlayerEntity playerData)
	{
		if (playerData != null)
		{
			Player = playerData;
			Refresh();
		}
	}
	#endregion

	#region Private Functions
	void Refresh()
	{
		//刷新UI
		_NickName.text = Player.NickName;

		_GenderFemale.gameObject.SetActive(Player.Gender == Gender.Female);
		// Any gender other than Female shows the male icon.
		_GenderMale.gameObject.SetActive(Player.Gender != Gender.Female);

		// Only the part before the first '#' is displayed, and an id with no '#' is shown whole.
		string[] strs = Player.PlayerId.Split('#');
		_PlayerId.text = strs[0];

		//头像
		_HeadContent.DestroyChildren();
		var head = Singleton<HelpSvc>.Instance.AddHead(_HeadContent).SetHead(Player);
		int lv = Player.PlayerLv;
		if (Singleton<PlayerSvc>.Instance.IsMe(Player.PlayerId))
		{
			lv = Singleton<PlayerSvc>.Instance.GetPlayerLevelInfo().Level;
		}
		head.SetLv(lv);
		//Vip
		int vipLv = Player.VipLv;
		if (Singleton<PlayerSvc>.Instance.IsMe(Player.PlayerId))
		{
			vipLv = Singleton<VipSvc>.Instance.GetVipLvInfo().VipLv;
		}
		// The VIP level is looked up in the VIP config so that its display name is shown rather
		// than the number.
		_Vip.text = Singleton<Acme.Configs.Rich.Mgr.VipLvCfgCollection>.Instance.GetCfgRow(vipLv).Name;

		//个性签名
		_PersonalDsc.text = Player.SigDesc;
		//击败对手数量
		_DefeatOpponent.text = Player.BreakOppCnt.ToString();

		//清理称号列表
		_ChengHaoContent.DestroyChildren();
		// A title id of 0 or below means no title, which leaves the title area empty.
		if (Player.ChengHaoEid > 0)
		{
			_ChengHaoContent.AddChildFromPrefab<ChengHaoCell>(_ChengHaoCellPrefab.gameObject).SetData(Player.ChengHaoEid);
		}

		//逃跑数
		_EscapeCnt.text = Player.EscapeCnt.ToString();
		//游戏时间
		System.TimeSpan surTime = System.TimeSpan.FromSeconds(Player.TotalOnlineTimeLen);
		// Seconds are converted to hours rounded to one decimal; for example, 5400 seconds shows
		// as 1.5 hours.
		double roundTime = System.Math.Round(surTime.TotalHours, 1);
		_GameTime.text = string.Format(RichString.X小时, roundTime);


		//自由配装
		var model  = _Pivot_3DChaScript.Init(Player.DefaultCharacter);
		Singleton<HelpSvc>.Instance.SetLayerWithAllChild(model, 5);
		_Pivot_3DChaScript.Idle();
		_DuanWei_Freedom.sprite = Singleton<HelpSvc>.Instance.GetDuanWeiImg(Player.GetDuanWei(Acme.Protoes.Lobby_LobbyPattern.Freedom));
		_FightCnt_Freedom.text = Player.FightCnt_Freedom.ToString();
		// Zero fights gives a rate of 0 instead of dividing by zero. For example, 3 wins out of 8
		// fights gives 0.375, which formats as 37.5%.
		float rate = Player.FightCnt_Freedom == 0 ? 0 : System.Convert.ToSingle(Player.WinCnt_Freedom) / System.Convert.ToSingle(Player.FightCnt_Freedom);
		_WinRate_Freedom.text = string.Format("{0:0.0%}", rate);

		//修仙模式
		_FightCnt_XiuXian.text = Player.FightCnt_XiuXian.ToString();
		rate = Player.FightCnt_XiuXian == 0 ? 0 : System.Convert.ToSingle(Player.WinCnt_XiuXian) / System.Convert.ToSingle(Player.FightCnt_XiuXian);
		_WinRate_XiuXian.text = string.Format("{0:0.0%}", rate);

		//集团模式
		_DuanWei_Group.sprite = Singleton<HelpSvc>.Instance.GetDuanWeiImg(Player.GetDuanWei(Acme.Protoes.Lobby_LobbyPattern.Group));
		_FightCnt_Group.text = Player.FightCnt_Group.ToString();
		rate = Player.FightCnt_Group == 0 ? 0 : System.Convert.ToSingle(Player.WinCnt_Group) / System.Convert.ToSingle(Player.FightCnt_Group);
		_WinRate_Group.text = string.Format("{0:0.0%}", rate);

		//集斗模式
		_DuanWei_JiDou.sprite = Singleton<HelpSvc>.Instance.GetDuanWeiImg(Player.GetDuanWei(Acme.Protoes.Lobby_LobbyPattern.JiDou));
		_FightCnt_JiDou.text = Player.FightCnt_JiDou.ToString();
		rate = Player.FightCnt_JiDou == 0 ? 0 : System.Convert.ToSingle(Player.WinCnt_JiDou) / System.Convert.ToSingle(Player.FightCnt_JiDou);
		_WinRate_JiDou.text = string.Format("{0:0.0%}", rate);
	}
	#endregion
}
