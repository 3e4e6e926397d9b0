/*
 * Plays the card-reveal animation for equipment cards in a fight. Enter reads the attacker and
 * defender cards from the page data, spawns one FadeOutCard for each card that is present, and
 * tweens each one in from its hand position. With two cards, ShowBattle compares their final
 * speeds once the move ends and marks a winner, BattleWinEnd fades both out, and the data's
 * callback runs before the page exits. With one card, the move-complete message leads to
 * SingleHandFeedTear instead. The steps are chained by timed Invoke calls and iTween messages,
 * which find their methods by name, plus a one-second coroutine.
 */
using System.Collections;
using Acme.Client.FightModel;
using Acme.Client.Rich;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UIData;
using UnityEngine;

/// <summary>
/// 装备牌动画
/// </summary>
class BattleHandEquipCardPage : PageBase
{
	/// <summary>
	/// _FriendCard and _EnemyCard are set only in the two-card case and are read by ShowBattle and
	/// BattleWinEnd; _SingleCard is set only in the one-card case.
	/// </summary>
	private GameObject _FriendCard;
	private GameObject _EnemyCard;
	private GameObject _SingleCard;
	/// <summary>
	/// Timings in seconds: the tweens wait StartStayDT and then run for MoveDT, and MidStayDT is
	/// the pause after the move, so the two-card result shows at 0 + 0.4 + 0.2 = 0.6 s.
	/// </summary>
	static readonly float StartStayDT = 0f;
	static readonly float MoveDT = 0.4f;
	static readonly float MidStayDT = 0.2f;

	/// <summary>
	/// Local end positions in the two-card layout: the friend side's card goes left of centre and
	/// the enemy side's card goes right.
	/// </summary>
	private static readonly Vector3 FRIEND_END_POS = new Vector3(-120, 0, 0);
	private static readonly Vector3 ENEMY_END_POS = new Vector3(120, 0, 0);
	/// <summary>
	/// Starting scales. Both sides grow to 0.6 in the two-card layout and to 0.7 in the single-card
	/// layout.
	/// </summary>
	private static readonly Vector2 FRIEND_ORIGINAL_SCALE = new Vector2(0.4f, 0.4f);
	private static readonly Vector2 ENEMY_ORIGINAL_SCALE = new Vector2(0.3f, 0.3f);

	//本来应该是自己的位置
	private BattlePlayerModel _FriendVisualAnglePlayer;

	//本来应该是敌人的位置
	private BattlePlayerModel _EnemyVisualAnglePlayer;
	/// <summary>
	/// Decides which fighter is drawn on the friend side. It is the local seat if that seat is the
	/// attacker or the defender; a seat in neither role falls back to the attacker, so the layout
	/// is set for every viewer.
	/// </summary>
	private void PreRefresh()
	{
		BattleManager manger = FightSvc.Instance.GetBattleMgr();
		if (manger.Atker.SeatId == FightSvc.Instance.GetSelfSeatId())
		{
			_FriendVisualAnglePlayer = manger.Atker;
			_EnemyVisualAnglePlayer = manger.Defer;
		}
		else if (manger.Defer.SeatId == FightSvc.Instance.GetSelfSeatId())
		{
			_FriendVisualAnglePlayer = manger.Defer;
			_EnemyVisualAnglePlayer = manger.Atker;
		}
		else
		{
			_FriendVisualAnglePlayer = manger.Atker;
			_EnemyVisualAnglePlayer = manger.Defer;
		}
	}
	public override void Enter(UIData.DataBase data)
	{
		base.Enter(data);
		PreRefresh();
		BattleManager battleMgr = FightSvc.Instance.GetBattleMgr();
		BattleHandCardData  handCardData = Data as BattleHandCardData;
		var atkCardModel = handCardData.AtkCardModel;
		var defCardModle = handCardData.DefCardModel;
		var atkCardPos = handCardData.AtkPos;
		var defCardPos = handCardData.DefPos;

        // Only cards present in the data are spawned; if both are null, nothing is created or
        // scheduled.
        if (atkCardModel != null && defCardModle != null)
        {
            // PreRefresh put either the attacker or the defender on the friend side, so one of
            // these two branches matches. The friend-side fighter's card gets the friend scale and
            // the left end position.
            if (battleMgr.Atker.SeatId == _FriendVisualAnglePlayer.SeatId)
            {

                _FriendCard = CreateCard(battleMgr.Atker, atkCardModel, FRIEND_ORIGINAL_SCALE, atkCardPos, FRIEND_END_POS);
                _EnemyCard = CreateCard(battleMgr.Defer, defCardModle, ENEMY_ORIGINAL_SCALE, defCardPos, ENEMY_END_POS);
            }
            else if (battleMgr.Atker.SeatId == _EnemyVisualAnglePlayer.SeatId)
            {

                _FriendCard = CreateCard(battleMgr.Defer, defCardModle, FRIEND_ORIGINAL_SCALE, defCardPos, FRIEND_END_POS);
                _EnemyCard = CreateCard(battleMgr.Atker, atkCardModel, ENEMY_ORIGINAL_SCALE, atkCardPos, ENEMY_END_POS);
            }

            // ShowBattle fires after the move tween and the MidStayDT pause, and it needs both
            // _FriendCard and _EnemyCard set by the branch above.
            Invoke("ShowBattle", StartStayDT + MoveDT + MidStayDT);
        }
        else if (atkCardModel != null && defCardModle == null)
        {
            // Single card: it starts from the hand position, only the starting scale depends on
            // the side, and the move-complete message drives the rest.
            if (battleMgr.Atker.SeatId == _FriendVisualAnglePlayer.SeatId)
            {
                _SingleCard = CreateSingleCard(battleMgr.Atker, atkCardModel, FRIEND_ORIGINAL_SCALE, atkCardPos);
            }
            else if (battleMgr.Atker.SeatId == _EnemyVisualAnglePlayer.SeatId)
            {
                _SingleCard = CreateSingleCard(battleMgr.Atker, atkCardModel, ENEMY_ORIGINAL_SCALE, atkCardPos);
            }
        }
        else if (atkCardModel == null && defCardModle != null)
        {
            if (battleMgr.Defer.SeatId == _FriendVisualAnglePlayer.SeatId)
            {
                _SingleCard = CreateSingleCard(battleMgr.Defer, defCardModle, FRIEND_ORIGINAL_SCALE, defCardPos);
            }
            else if (battleMgr.Defer.SeatId == _EnemyVisualAnglePlayer.SeatId)
            {
                _SingleCard = CreateSingleCard(battleMgr.Defer, defCardModle, ENEMY_ORIGINAL_SCALE, defCardPos);
            }
        }
	}
	/// <summary>
	/// Runs the data's callback if one is set, then exits the page; Exit runs even when there is no
	/// callback.
	/// </summary>
	void InvokeCallback()
	{
		BattleHandCardData battleData = Data as BattleHandCardData;
		var callback = battleData.Cb;
		if (callback != null)
		{
			callback();
			callback = null;
		}
		Exit();
	}

	/// <summary>
	/// Waits one second so the fade-out can play before the callback and Exit.
	/// </summary>
	IEnumerator DelayInvokeCallback()
	{
		yield return new WaitForSeconds(1.0f);
		InvokeCallback();
	}


	/// <summary>
	/// The faster final speed wins. On a tie the defender's card wins, and that is the only path
	/// that passes true to BattleWin; for example, friend 5 against enemy 5 with the friend side
	/// defending calls the friend card's BattleWin(true).
	/// </summary>
	private void ShowBattle()
	{
		BattleManager battleMgr = FightSvc.Instance.GetBattleMgr();
		var friendSpeed = _FriendCard.GetComponent<FadeOutCard>().GetFinallySpeed();
		var enemySpeed = _EnemyCard.GetComponent<FadeOutCard>().GetFinallySpeed();
		//速度胜败构成
		if (friendSpeed > enemySpeed)
		{
			_FriendCard.GetComponent<FadeOutCard>().BattleWin(false);

		}
		else if (friendSpeed < enemySpeed)
		{
			_EnemyCard.GetComponent<FadeOutCard>().BattleWin(false);

		}
		else if (battleMgr.IsDefPlayer(_FriendVisualAnglePlayer.SeatId))
		{
			_FriendCard.GetComponent<FadeOutCard>().BattleWin(true);
			
		}
		else
		{
			_EnemyCard.GetComponent<FadeOutCard>().BattleWin(true);
		}

		// After 1.2 s both cards fade, and the page exits 1.0 s later, so a two-card run lasts
		// about 0.6 + 1.2 + 1.0 = 2.8 s.
		Invoke("BattleWinEnd", 1.2f);
	}

	private void BattleWinEnd()
	{
		_FriendCard.GetComponent<FadeOutCard>().FadeOut();
		_EnemyCard.GetComponent<FadeOutCard>().FadeOut();
		StartCoroutine(DelayInvokeCallback());
	}

	/// <summary>
	/// Spawns a card under this page at fromPos with originalScale, adjusts its values, and tweens
	/// it to toPos and scale 0.6 over MoveDT.
	/// </summary>
	private GameObject CreateCard(BattlePlayerModel battlePlayer, CardModel cardModel, Vector2 originalScale, Vector3 fromPos, Vector3 toPos)
	{
		//创建卡牌
		//1.加载prefab
		//2.实例化
		//3.父亲 自己
		//4.目标local 缩放  位置
		GameObject loadObject = Resources.Load<GameObject>("Prefabs/Fight/Card/FadeOutCard");
		GameObject realObj = GameObject.Instantiate(loadObject);
		FadeOutCard realCard = realObj.GetComponent<FadeOutCard>();
		realCard.SetData(cardModel);
		realObj.transform.SetParent(transform, false);
		realObj.transform.localScale = originalScale;
		realObj.transform.localPosition = fromPos;

		//设置卡牌数值
		var equipAdi = battlePlayer.PlayerModel.GetEquipAtkOffsetByBuff();
		// The opponent is looked up from this player's seat, and it is used only for the
		// ZhanDouNuHou bonus.
		var enemyBattlePlayer = FightSvc.Instance.GetBattleMgr().GetBattlePlayer(FightSvc.Instance.GetBattleMgr().GetEnemySeatId(battlePlayer.SeatId));
		//战斗怒吼效果
		if (battlePlayer.PlayerModel.BuffMgr.IsHaveBuff(EBuffEffect.ZhanDouNuHou))
		{
			equipAdi += enemyBattlePlayer.PlayerModel.GetEquipAtkOffsetToEnemy();
		}
		// Attack bonus = the buff offset, plus the opponent's GetEquipAtkOffsetToEnemy under
		// ZhanDouNuHou, plus the private-weapon property for private cards after the int cast; for
		// example, 2 + 3 + 1 = 6.
		if (cardModel.IsPrivateCard())
		{
			var privateWeaponAdi = FightSvc.Instance.GetAddiPropsByPartSmrs(battlePlayer.PlayerModel, EAddiProe.Addi_PrivateWeapon_Atk);
			equipAdi += (int)privateWeaponAdi;
		}
		var equipSpeedAdi = battlePlayer.PlayerModel.GetEquipSpeedOffsetByBuff();
		// The attack and speed bonuses apply only to equipment cards; other card types keep the
		// values SetData gave them.
		if (cardModel.CardCfg.CardType == CardType.EquipCard)
		{
			realCard.ResetEquipCardAtk(equipAdi);
            realCard.ResetCardSpeed(equipSpeedAdi);
		}

		//创建动画
		Hashtable hash = new Hashtable();
		hash.Add("islocal", true);
		hash.Add("time", MoveDT);
		hash.Add("delay", StartStayDT);
		hash.Add("position", toPos);
		hash.Add("easetype", iTween.EaseType.easeOutCirc);
		// iTween sends this method name to the page object, not to the card, when the move ends,
		// so renaming the method breaks the call.
		hash.Add("oncomplete", "MoveAnimationEnd");
		hash.Add("oncompletetarget", gameObject);
		iTween.MoveTo(realObj, hash);

		Hashtable hash2 = new Hashtable();
		hash2.Add("islocal", true);
		hash2.Add("time", MoveDT);
		hash2.Add("delay", StartStayDT);
		hash2.Add("x", 0.6);
		hash2.Add("y", 0.6);
		hash2.Add("easetype", iTween.EaseType.easeOutCirc);
		iTween.ScaleTo(realObj, hash2);
		return realObj;
	}

	private void MoveAnimationEnd()
	{
	}

	/// <summary>
	/// Same as CreateCard, except that the card always moves to the local centre, grows to 0.7, and
	/// its move-complete message starts the single-card teardown.
	/// </summary>
	public GameObject CreateSingleCard(BattlePlayerModel battlePlayer, CardModel cardModel, Vector2 originalScale, Vector3 posFrom)
	{
		//创建卡牌
		//1.加载prefab
		//2.实例化
		//3.父亲 自己
		//4.目标local 缩放  位置
		GameObject loadObject = Resources.Load<GameObject>("Prefabs/Fight/Card/FadeOutCard");
		GameObject realObj = GameObject.Instantiate(loadObject);
		FadeOutCard realCard = realObj.GetComponent<FadeOutCard>();
		realCard.SetData(cardModel);
		realObj.transform.SetParent(transform, false);
		realObj.transform.localScale = originalScale;
		realObj.transform.localPosition = posFrom;

		//设置卡牌数值
		var equipAdi = battlePlayer.PlayerModel.GetEquipAtkOffsetByBuff();

		var enemyBattlePlayer = FightSvc.Instance.GetBattleMgr().GetBattlePlayer(FightSvc.Instance.GetBattleMgr().GetEnemySeatId(battlePlayer.SeatId));

		//战斗怒吼效果
		if (battlePlayer.PlayerModel.BuffMgr.IsHaveBuff(EBuffEffect.ZhanDouNuHou))
		{
			equipAdi += enemyBattlePlayer.PlayerModel.GetEquipAtkOffsetToEnemy();
		}
		if (cardModel.IsPrivateCard())
		{
			var privateWeaponAdi = FightSvc.Instance.GetAddiPropsByPartSmrs(battlePlayer.PlayerModel, EAddiProe.Addi_PrivateWeapon_Atk);
			equipAdi += (int)privateWeaponAdi;
		}

		var equipSpeedAdi = battlePlayer.PlayerModel.GetEquipSpeedOffsetByBuff();
		if (cardModel.CardCfg.CardType == CardType.EquipCard)
		{
			realCard.ResetEquipCardAtk(equipAdi);
            realCard.ResetCardSpeed(equipSpeedAdi);
		}

		//创建动画
		Hashtable hash = new Hashtable();
		hash.Add("islocal", true);
		hash.Add("time", MoveDT);
		hash.Add("delay", StartStayDT);
		hash.Add("position", new Vector3(0, 0, 0));
		hash.Add("easetype", iTween.EaseType.easeOutCirc);
		hash.Add("oncomplete", "SingleHandFeedCardMoveAnimationEnd");
		hash.Add("oncompletetarget", gameObject);
		iTween.MoveTo(realObj, hash);

		Hashtable hash2 = new Hashtable();
		hash2.Add("islocal", true);
		hash2.Add("time", MoveDT);
		hash2.Add("delay", StartStayDT);
		hash2.Add("x", 0.7);
		hash2.Add("y", 0.7);
		hash2.Add("easetype", iTween.EaseType.easeOutCirc);
		iTween.ScaleTo(realObj, hash2);
		return realObj;
	}

	/// <summary>
	/// Called by name from the move tween. It waits MidStayDT before the fade, so a single card
	/// lasts about 0.4 + 0.2 + 1.0 = 1.6 s.
	/// </summary>
	private void SingleHandFeedCardMoveAnimationEnd()
    {
		Invoke("SingleHandFeedTear", MidStayDT);
    }

	private void SingleHandFeedTear()
    {
		_SingleCard.GetComponent<FadeOutCard>().FadeOut();
		StartCoroutine(DelayInvokeCallback());
    }
    public override void Register()
    {
    }

    public override void UnRegister()
    {
    }
}
