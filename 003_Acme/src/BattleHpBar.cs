/*
 * Draws one seat's HP bar. Bar widths grow with the fighter's MaxHp up to a cap, one fill shows HP
 * without AdditionalHp and a second fill shows total HP, and a rise above the base HP is animated
 * while other changes jump straight to the new value. SetData binds the seat and must come before
 * RefreshHp, and mCurHp keeps the last HP shown between refreshes.
 */
using System.Collections;
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

public class BattleHpBar : MonoBehaviour
{
	[SerializeField]
	private Text _HpText;

	[SerializeField]
	private Transform _HpTrans;
	[SerializeField]
	private Transform _HpProTrans;
	private Image _HpProImage;

	[SerializeField]
	private Image _ExHpProImage;

	[SerializeField]
	private Transform _HpFrameTans;


	/// <summary>
	/// Sizes taken from the prefab in Awake, so each refresh scales from the original size and not
	/// from the last resize.
	/// </summary>
	private Vector2 mBgBaseSize;
	private Vector2 mProBaseSize;
	private Vector2 mFrameBaseSize;

	private int mCurHp;

	private int mSeatId;

	private float MAX_HP_WIDTH = 380.0f;

	void Awake()
	{
		_HpProImage = _HpProTrans.GetComponent<Image>();
		mBgBaseSize = (_HpTrans as RectTransform).sizeDelta;
		mProBaseSize = (_HpProTrans as RectTransform).sizeDelta;
		mFrameBaseSize = (_HpFrameTans as RectTransform).sizeDelta;
	}

	public void SetData(int seatId)
	{
		mSeatId = seatId;
		FightPlayerModel model = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(mSeatId);
		mCurHp = model.CurHp;
		RefreshHp();
	}
	public void RefreshHp()
	{
		FightPlayerModel model = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(mSeatId);
		// Widths scale by MaxHp/100; for example, a frame base of 200 with MaxHp 150 gives 300.
		// Above 380, the frame is brought back to 380 and the background and fill are set to 375.
		var bgWidth = mBgBaseSize.x * model.MaxHp / 100.0f;
		var frameWidth = mFrameBaseSize.x * model.MaxHp / 100.0f;
		var proWidth = mProBaseSize.x * model.MaxHp / 100.0f;
		if(frameWidth > MAX_HP_WIDTH)
        {
			var param = frameWidth / MAX_HP_WIDTH;
			frameWidth /= param;
			bgWidth = frameWidth - 5;
			proWidth = frameWidth - 5;
		}
		_HpTrans.GetComponent<RectTransform>().sizeDelta = new Vector2(bgWidth, mBgBaseSize.y);
		_HpFrameTans.GetComponent<RectTransform>().sizeDelta = new Vector2(frameWidth, mFrameBaseSize.y);
		_HpProImage.GetComponent<RectTransform>().sizeDelta = new Vector2(proWidth, mProBaseSize.y);
		//对于甲盾的处理
		_ExHpProImage.GetComponent<RectTransform>().sizeDelta = new Vector2(proWidth, mProBaseSize.y);
		// Animates only when the last shown HP is below the new base HP; for example, shown 50
		// with CurHp 80 and AdditionalHp 20 tweens from 50 to 80 over 1.5 s.
		if (mCurHp < model.CurHp - model.AdditionalHp)
		{
			// Stops any running tween so that two HP animations never overlap.
			iTween.Stop(gameObject);
			Hashtable hash = new Hashtable();
			hash.Add("from", mCurHp);
			hash.Add("to", model.CurHp);
			hash.Add("time", 1.5f);
			hash.Add("onupdate", "OnHpUpdata");
			hash.Add("onupdatetarget", gameObject);
			iTween.ValueTo(gameObject, hash);
		}
		else
		{
			iTween.Stop(gameObject);
            // For example, CurHp 80, AdditionalHp 20 and MaxHp 100 give a base fill of 0.6 and a
            // total fill of 0.8.
            _HpProImage.fillAmount = (model.CurHp - model.AdditionalHp) * 1.0f / model.MaxHp;
            _ExHpProImage.fillAmount = model.CurHp * 1.0f / model.MaxHp;
			_HpText.text = model.CurHp.ToString() + ClientStringCfgCollection.Instance.GetContentById(ClientStr.HealthUnit);
		}

		mCurHp = model.CurHp;
	}

	/// <summary>
	/// Called by name from the ValueTo tween with each intermediate HP value.
	/// </summary>
	void OnHpUpdata(int hp)
	{
		FightPlayerModel model = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(mSeatId);
		_HpProImage.fillAmount = (hp - model.AdditionalHp) * 1.0f / model.MaxHp;
		_ExHpProImage.fillAmount = hp * 1.0f / model.MaxHp;
		_HpText.text = hp.ToString() + ClientStringCfgCollection.Instance.GetContentById(ClientStr.HealthUnit);
	}
}
