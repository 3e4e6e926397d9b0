/*
 * Plays the same two-card or one-card sequence as the equipment-card page, but with TearCard
 * objects that are torn rather than faded, and with no attack or speed adjustments. Enter spawns a
 * card for each side that is present and moves it in with iTween. In the two-card case, ShowBattle
 * picks the faster card, BattleWinEnd tears both and the callback runs; in the one-card case, the
 * move-complete message leads to SingleHandFeedTear. The steps are chained by timed Invoke calls
 * and iTween messages that find their methods by name, and a one-second coroutine comes before the
 * callback and Exit.
 */
using System.Collections;
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UnityEngine;

class BattleHandFeedCardPage : PageBase
{
	/// <summary>
	/// _FriendCard and _EnemyCard are set only in the two-card case and are read by ShowBattle and
	/// BattleWinEnd; _SingleCard is set only in the one-card case.
	/// </summary>
	private GameObject _FriendCard;
	private GameObject _EnemyCard;
	private GameObject _SingleCard;
	static readonly float StartStayDT = 0f;
	static readonly float MoveDT = 0.4f;
	/// <summary>
	/// MidStayDT is 0.4 s here, so ShowBattle fires 0 + 0.4 + 0.4 = 0.8 s after Enter.
	/// </summary>
	static readonly float MidStayDT = 0.4f;

	/// <summary>
	/// Local end positions: the friend side's card goes left of centre and the enemy side's card
	/// goes right; both then scale from these starting values to 0.6.
	/// </summary>
	private static readonly Vector3 FRIEND_END_POS = new Vector3(-120, 0, 0);
	private static readonly Vector3 ENEMY_END_POS = new Vector3(120, 0, 0);
	private static readonly Vector2 FRIEND_ORIGINAL_SCALE = new Vector2(0.4f, 0.4f);
	private static readonly Vector2 ENEMY_ORIGINAL_SCALE = new Vector2(0.3f, 0.3f);

	//本来应该是自己的位置
	private BattlePlayerModel _FriendVisualAnglePlayer;

	//本来应该是敌人的位置
	private BattlePlayerModel _EnemyVisualAnglePlayer;
	/// <summary>
	/// Puts the local seat on the friend side if it is the attacker or the defender; any other seat
	/// falls back to the attacker being the friend side.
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
		UIData.BattleHandCardData handCardData = Data as UIData.BattleHandCardData;
		var atkCardModel = handCardData.AtkCardModel;
		var defCardModle = handCardData.DefCardModel;
		var atkCardPos = handCardData.AtkPos;
		var defCardPos = handCardData.DefPos;

		// Only cards present in the data are spawned; if both are null, nothing is created or
		// scheduled.
		if (atkCardModel != null && defCardModle != null)
		{
            // One of these branches matches, because PreRefresh put the attacker on one of the two
            // sides.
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

            // ShowBattle reads both card fields, so it is scheduled only after both cards exist.
            Invoke("ShowBattle", StartStayDT + MoveDT + MidStayDT);
        }
        else if (atkCardModel != null && defCardModle == null)
        {
            // Single card: only the starting scale depends on the side, and the move-complete
            // message drives the teardown.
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
	/// Spawns a TearCard under this page at fromPos and tweens it to toPos and scale 0.6; its
	/// values stay as SetData set them.
	/// </summary>
	private GameObject CreateCard(BattlePlayerModel battlePlayer, CardModel cardModel, Vector2 originalScale, Vector3 fromPos, Vector3 toPos)
	{
		//创建卡牌
		//1.加载prefab
		//2.实例化
		//3.父亲 自己
		//4.目标local 缩放  位置
		GameObject loadObject = Resources.Load<GameObject>("Prefabs/Fight/Card/TearCard");
		GameObject realObj = GameObject.Instantiate(loadObject);
		TearCard realCard = realObj.GetComponent<TearCard>();
		realCard.SetData(cardModel);
		realObj.transform.SetParent(transform, false);
		realObj.transform.localScale = originalScale;
		realObj.transform.localPosition = fromPos;

		

		//创建动画
		Hashtable hash = new Hashtable();
		hash.Add("islocal", true);
		hash.Add("time", MoveDT);
		hash.Add("delay", StartStayDT);
		hash.Add("position", toPos);
		hash.Add("easetype", iTween.EaseType.easeOutCirc);
		// iTween sends this method name to the page object when the move ends, so renaming the
		// method breaks the call.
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

	/// <summary>
	/// Runs the data's callback if one is set, then exits the page; Exit runs even without a
	/// callback.
	/// </summary>
	void InvokeCallback()
	{
		UIData.BattleHandCardData battleData = Data as UIData.BattleHandCardData;
		var callback = battleData.Cb;
		if (callback != null)
		{
			callback();
			callback = null;
		}
		Exit();
	}

	/// <summary>
	/// Waits one second so the tear can play before the callback and Exit.
	/// </summary>
	IEnumerator DelayInvokeCallback()
	{
		yield return new WaitForSeconds(1.0f);
		InvokeCallback();
	}

	private void MoveAnimationEnd()
	{

	}

	/// <summary>
	/// The faster final speed wins. On a tie the defender's card wins, and that is the only path
	/// that passes true to BattleWin.
	/// </summary>
	private void ShowBattle()
	{
		BattleManager battleMgr = FightSvc.Instance.GetBattleMgr();
		var friendSpeed = _FriendCard.GetComponent<TearCard>().GetFinallySpeed();
		var enemySpeed = _EnemyCard.GetComponent<TearCard>().GetFinallySpeed();
		//速度胜败构成
		if (friendSpeed > enemySpeed)
		{
			_FriendCard.GetComponent<TearCard>().BattleWin(false);
		}
		else if (friendSpeed < enemySpeed)
		{
			_EnemyCard.GetComponent<TearCard>().BattleWin(false);
		}
		else if (battleMgr.IsDefPlayer(_FriendVisualAnglePlayer.SeatId))
		{
			_FriendCard.GetComponent<TearCard>().BattleWin(true);
		}
		else
		{
			_EnemyCard.GetComponent<TearCard>().BattleWin(true);
		}

		// The tear starts 1.2 s later, and Exit follows 1.0 s after that, so a two-card run lasts
		// about 0.8 + 1.2 + 1.0 = 3.0 s.
		Invoke("BattleWinEnd", 1.2f);
	}

	private void BattleWinEnd()
	{
		_FriendCard.GetComponent<TearCard>().Tear();
		_EnemyCard.GetComponent<TearCard>().Tear();
		StartCoroutine(DelayInvokeCallback());
	}

	/// <summary>
	/// Same as CreateCard, except that the card moves to the local centre, grows to 0.7, and its
	/// move-complete message starts the single-card teardown.
	/// </summary>
	public GameObject CreateSingleCard(BattlePlayerModel battlePlayer, CardModel cardModel, Vector2 originalScale, Vector3 posFrom)
	{
		//创建卡牌
		//1.加载prefab
		//2.实例化
		//3.父亲 自己
		//4.目标local 缩放  位置
		GameObject loadObject = Resources.Load<GameObject>("Prefabs/Fight/Card/TearCard");
		GameObject realObj = GameObject.Instantiate(loadObject);
		TearCard realCard = realObj.GetComponent<TearCard>();
		realCard.SetData(cardModel);
		realObj.transform.SetParent(transform, false);
		realObj.transform.localScale = originalScale;
		realObj.transform.localPosition = posFrom;

		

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
	/// Called by name from the move tween. With MidStayDT at 0.4, one card lasts about 0.4 + 0.4 +
	/// 1.0 = 1.8 s.
	/// </summary>
	private void SingleHandFeedCardMoveAnimationEnd()
    {
		Invoke("SingleHandFeedTear", MidStayDT);
    }

	private void SingleHandFeedTear()
    {
		_SingleCard.GetComponent<TearCard>().Tear();
		StartCoroutine(DelayInvokeCallback());
    }

    public override void Register()
    {
        
    }

    public override void UnRegister()
    {
        
    }
}
