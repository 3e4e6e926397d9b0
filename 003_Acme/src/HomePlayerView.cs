/*
 * Drives one player's figure on the home board, turning character-model animations, iTween tweens,
 * effects and sounds into completion callbacks for the commands that call it. Init must run first,
 * since nearly every other method uses the map manager and character model it stores. Board
 * position lives in mCurAreaId, which walking, catapulting and TranslatePos update; facing is
 * derived from it through each area's NextId. Walks chain through iTween's oncomplete message:
 * MoveTo starts Move, and each finished tween calls MoveAnimationEnd, which either moves another
 * step or fires the stored callback.
 */
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Acme.Client.Rich.Def;

/// <summary>
/// 大富翁玩家视图
/// </summary>
class HomePlayerView : RegisterBehaviour
{
    #region 设置
    [SerializeField]
    private FightPlayerHeadCanvas _FightPlayerHeadCanvas;
    [SerializeField]
    private PlayerFightEffRoot _PlayerFightEffRoot;
    /// <summary>
    /// _Root holds the visible figure: rotation, scale tweens, LookAt and SetPlayerActive all act
    /// on it, while position tweens move the whole gameObject.
    /// </summary>
    [SerializeField]
    private GameObject _Root;
    /// <summary>
    /// 角色的Root
    /// </summary>
    [SerializeField]
    private Transform _ChaRoot;
    /// <summary>
    /// 阴影
    /// </summary>
    [SerializeField]
    private GameObject _Shadow;
    #endregion

    #region 内部成员
    private HomePlayerModel mPlayerModel;
    /// <summary>
    /// Created in Init under _ChaRoot; all character animations go through it.
    /// </summary>
    private ChaFbx mChaFbx;
    private HomeMapMgr mHomeMapMgr;
    /// <summary>
    /// The area the figure stands on, read by Move, Catapult and LookAtNextArea as the starting
    /// area.
    /// </summary>
    private int mCurAreaId;
    /// <summary>
    /// Set by MoveTo and consumed in MoveAnimationEnd after the last step.
    /// </summary>
    private System.Action mMoveCb;
    /// <summary>
    /// mStepCnt is the step total requested by MoveTo and mCurStepCnt counts the steps finished so
    /// far; MoveAnimationEnd compares them.
    /// </summary>
    private int mStepCnt;
    private int mCurStepCnt;
    /// <summary>
    /// Used as the iTween speed for each walk or jump step, so longer steps take longer.
    /// </summary>
    private readonly float MOVE_SPEED = 14;
    /// <summary>
    /// Target of the step in progress; MoveAnimationEnd copies it into mCurAreaId, and
    /// LookAtNextArea overwrites it.
    /// </summary>
    private int mNextAreaId;
    #endregion

    #region 音频
    /// <summary>
    /// Created on the first MoveTo and reused afterwards; it is paused during jumps and stopped at
    /// the end of a walk.
    /// </summary>
    private AudioSource _WalkAudioSource;
    #endregion

    /// <summary>
    /// 宝箱特效
    /// </summary>
    private GameObject mBoxEffect;

    /// <summary>
    /// 弹射回调
    /// </summary>
    System.Action mCatapultCb;

    public HomePlayerModel GetPlayerModel()
    {
        return mPlayerModel;
    }

    public int GetCurAreaId()
    {
        return mCurAreaId;
    }

    /// <summary>
    /// 注册事件监听
    /// </summary>
    public override void Register()
    {

    }

    /// <summary>
    /// 取消事件监听
    /// </summary>
    public override void UnRegister()
    {

    }

    /// <summary>
    /// 清空状态
    /// </summary>
    public void Clear()
    {
        _PlayerFightEffRoot.Reset();
    }

    /// <summary>
    /// 更新高度
    /// </summary>
    public void UpDataHeight(Vector3 newPos)
    {
        // Sets the world position, whereas TranslatePos sets the local position; mCurAreaId is
        // left unchanged.
        gameObject.transform.position = newPos;
    }

    /// <summary>
    /// 初始化视图
    /// </summary>
    public void Init(HomeMapMgr homeMapMgr, HomePlayerModel playerModel, Vector3 point, Transform cameraTransform)
    {
        mHomeMapMgr = homeMapMgr;
        mPlayerModel = playerModel;
        // The view starts on the model's Loc; after this, mCurAreaId is kept by the view and is
        // not read back from the model.
        mCurAreaId = mPlayerModel.Loc;
        transform.position = point;
        // Existing children are destroyed first, so calling Init again replaces the character
        // model instead of adding a second one.
        _ChaRoot.DestroyChildren();
        mChaFbx = Singleton<Acme.Client.Svc.HelpSvc>.Instance.AddChaFbx(mPlayerModel.ChaInfo.ChaId, _ChaRoot);
        mChaFbx.Init(mPlayerModel.ChaInfo);
        // The head canvas is optional: without it only the model is set up, and Battle skips its
        // head animations.
        if (_FightPlayerHeadCanvas != null)
        {
            _FightPlayerHeadCanvas.SetCamera(cameraTransform);
            string colorName = Singleton<Acme.Client.Svc.HomeSvc>.Instance.GetColorNameByLeague(mPlayerModel.League, mPlayerModel.Name);
            _FightPlayerHeadCanvas.SetName(colorName);
            _FightPlayerHeadCanvas.SetNameShadow(mPlayerModel.Name);
        }
    }

    /// <summary>
    /// 领取卡牌
    /// </summary>
    public void GainCard(System.Action cb)
    {
        mChaFbx.ModelGainCards(cb);
    }

    /// <summary>
    /// 领取卡箱
    /// </summary>
    public void GainBox(int buildingId, System.Action cb)
    {
        string effectPath = null;
        // Only these three building ids have a box effect; any other id plays the box animation
        // without one.
        if (buildingId == 50331650)
        {
            effectPath = "FBX_KongTou/Effect/ActionBoxEffect";
        }
        else if (buildingId == 50331651)
        {
            effectPath = "FBX_KongTou/Effect/WeaponBoxEffect";
        }
        else if (buildingId == 50331652)
        {
            effectPath = "FBX_KongTou/Effect/GoldBoxEffect";
        }
        if (!string.IsNullOrEmpty(effectPath))
        {
            GameObject go = Resources.Load<GameObject>(effectPath);
            mBoxEffect = GameObject.Instantiate(go);
            // Parented with worldPositionStays false, so the effect keeps its prefab local offset
            // relative to the player; GainBoxFinished destroys it.
            mBoxEffect.transform.SetParent(transform, false);
        }
        mChaFbx.ModelGainBox(cb);
    }

    /// <summary>
    /// 取得宝箱结束
    /// </summary>
    public void GainBoxFinished()
    {
        if (mBoxEffect != null)
        {
            GameObject.Destroy(mBoxEffect);
            mBoxEffect = null;
        }
    }

    /// <summary>
    /// 失去金币
    /// </summary>
    public void LoseMoney(System.Action cb)
    {
        // cb is tied to the effect; the model animation runs with no callback.
        EffectManager.Instance.PlayByEffectId(transform, Vector3.zero, ClientEffect.LoseMoney, cb);
        mChaFbx.ModelLoseMoney(null);

        AudioManager.Instance.PlaySound("LoseMoney", transform);

    }

    /// <summary>
    /// 获取金币
    /// </summary>
    public void GainMoney(System.Action cb)
    {
        EffectManager.Instance.PlayByEffectId(transform, new Vector3(0, 0.5f, 0), ClientEffect.GainMoney, cb);
        AudioManager.Instance.PlaySound("LoseMoney", transform);
    }

    /// <summary>
    /// 移动到
    /// </summary>
    public void MoveTo(int stepNum, System.Action cb)
    {
        // Example: MoveTo(3, cb) runs Move and MoveAnimationEnd three times, leaving the figure
        // three areas along the NextId chain. A stepNum of 0 or less still moves one area, because
        // the count is checked only after a step.
        mStepCnt = stepNum;
        mMoveCb = cb;
        mCurStepCnt = 0;

        if (_WalkAudioSource == null)
        {
            AudioClip clip = Resources.Load("Sound/Walk", typeof(AudioClip)) as AudioClip;
            _WalkAudioSource = AudioManager.Instance.PlayLoop(clip, transform);
        }

        // Volume is re-read from the sound settings on each walk.
        _WalkAudioSource.volume = AudioManager.Instance.GetSoundVol();
        _WalkAudioSource.Play();

        Move();
    }

    /// <summary>
    /// 移动一步
    /// </summary>
    private void Move()
    {
        var previousAreaModel = mHomeMapMgr.GetAreaModel(mCurAreaId);
        // Each step goes to the NextId of the current area, so walking follows the configured
        // chain forward.
        mNextAreaId = previousAreaModel.Cfg.NextId;

        HomeAreaModel nextAreaModel = mHomeMapMgr.GetAreaModel(mNextAreaId);
        Vector3 toPos = nextAreaModel.AreaSurfacePos2World();
        LookAtPosition(toPos);

        bool isJump = IsJump(previousAreaModel, nextAreaModel);
        if (isJump)
        {
            // For a jump, the position tween starts only in the jump animation's callback, so the
            // move waits for that animation; walk audio is paused meanwhile.
            mChaFbx.ModelJump(delegate ()
            {
                AudioManager.Instance.PlaySound("Jump", transform);
                Hashtable hash = new Hashtable();
                // oncomplete makes iTween send MoveAnimationEnd to this gameObject when the tween
                // ends, which continues the step loop.
                hash.Add("oncomplete", "MoveAnimationEnd");
                hash.Add("speed", MOVE_SPEED);
                hash.Add("position", toPos);
                hash.Add("easeType", iTween.EaseType.linear);
                iTween.MoveTo(gameObject, hash);
            });

            if (_WalkAudioSource != null)
                _WalkAudioSource.Pause();
        }
        else
        {
            mChaFbx.FightWalk();

            if (_WalkAudioSource != null)
                _WalkAudioSource.UnPause();

            Hashtable hash = new Hashtable();
            hash.Add("oncomplete", "MoveAnimationEnd");
            hash.Add("speed", MOVE_SPEED);
            hash.Add("position", toPos);
            hash.Add("easeType", iTween.EaseType.linear);
            iTween.MoveTo(gameObject, hash);
        }
    }

    /// <summary>
    /// 一次移动动画完成
    /// </summary>
    private void MoveAnimationEnd()
    {
        // The area id advances only after the tween finishes, so mCurAreaId stays on the old area
        // while a step is in flight.
        mCurStepCnt++;
        mCurAreaId = mNextAreaId;

        if (mCurStepCnt >= mStepCnt)
        {
            if (_WalkAudioSource != null)
                _WalkAudioSource.Stop();
            mChaFbx.ModelStopWalk();
            LookAtNextArea();
            // The callback is cleared before it is invoked, so it fires once per MoveTo.
            if (mMoveCb != null)
            {
                System.Action moveCb = mMoveCb;
                mMoveCb = null;
                moveCb();
            }
        }
        else
            Move();
    }

    /// <summary>
    /// 攻击
    /// </summary>
    public void Atk(Acme.Protoes.FC_Fight_PKAtt cmd, System.Action cb)
    {
        int cardTid = cmd.CardTid;
        // The card tid must map to an EquipCardInfo. Sword, Bow and Magic each pick an attack
        // animation and sound; for any other equip type nothing plays and cb is not called.
        EquipCardInfo cardInfo = CardCfgCollection.Instance.GetCardInfo(cardTid) as EquipCardInfo;
        switch (cardInfo.EquipType)
        {
            case EquipType.Sword:
                mChaFbx.ModelNearAtt(cb);
                AudioManager.Instance.PlaySound("Atk", transform);
                break;
            case EquipType.Bow:
                mChaFbx.ModelFarAtt(cb);
                AudioManager.Instance.PlaySound("FarAtk", transform);
                break;
            case EquipType.Magic:
                mChaFbx.ModelMagicAtt(cb);
                AudioManager.Instance.PlaySound("MagicAtk", transform);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// 喂卡
    /// </summary>
    public void UseFeedCard(System.Action cb)
    {
        mChaFbx.ModelMagicAtt(cb);
        AudioManager.Instance.PlaySound("UseFeedCard", transform);
    }

    /// <summary>
    /// 是否跳
    /// </summary>
    public bool IsJump(HomeAreaModel srcArea, HomeAreaModel desArea)
    {
        bool ret = false;
        Vector3 desVct = desArea.AreaSurfacePos2World();
        Vector3 stcVct = srcArea.AreaSurfacePos2World();
        Vector3 direction = desVct - stcVct;
        // Example: an offset of (3, 0, 0) or (0, 0.5, 0) is a jump, but (1, -2, 1) is a walk.
        // Dropping does not count; only a rise above 0.2 or a horizontal offset beyond 2.5 on x or
        // z does.
        if (direction.y > 0.2 || direction.x > 2.5 || direction.z > 2.5 || direction.x < -2.5 || direction.z < -2.5)
        {
            ret = true;
        }

        return ret;
    }

    /// <summary>
    /// 输
    /// </summary>
    public void Loose(System.Action cb)
    {
        mChaFbx.ModelLoose(cb);
    }

    /// <summary>
    /// 赢
    /// </summary>
    public void Win(System.Action cb)
    {
        // After the win animation the model returns to idle before cb runs; cb may be null.
        mChaFbx.ModelWin(delegate ()
        {
            mChaFbx.Idle();
            if (cb != null)
            {
                cb();
            }
        });
    }

    /// <summary>
    /// 得到HP
    /// </summary>
    public void AddHp(int layer, System.Action cb)
    {
        EffectManager.Instance.PlayByEffectIdAndChangeLayer(transform, Vector3.zero, ClientEffect.AddHp, layer, cb);
        AudioManager.Instance.PlaySound("AddHp", transform);
    }

    /// <summary>
    /// 瞬移
    /// </summary>
    public void TranslatePos(int areaId, Vector3 pos)
    {
        // Teleports without tweening: the area id and local position change at once, and the
        // figure turns toward the next area.
        mCurAreaId = areaId;
        transform.localPosition = pos;
        LookAtNextArea();
    }

    /// <summary>
    /// 福星高照
    /// </summary>
    public void BigLuck(System.Action cb)
    {
        // Background music is paused for the effect and resumed in its callback after cb runs. cb
        // must not be null, because it is invoked without a check.
        AudioManager.Instance.PauseMusic();
        EffectManager.Instance.PlayByEffectId(transform, Vector3.zero, ClientEffect.BigLucky,
             delegate ()
             {
                 cb.Invoke();
                 AudioManager.Instance.UnPauseMusic();
             });

        AudioManager.Instance.PlaySound("BigLucky", transform);
    }

    /// <summary>
    /// 断子绝孙
    /// </summary>
    public void BigUnLuck(System.Action cb)
    {
        AudioManager.Instance.PauseMusic();
        EffectManager.Instance.PlayByEffectId(transform, Vector3.zero, ClientEffect.BigUnLucky,
            delegate ()
            {
                cb.Invoke();
                AudioManager.Instance.UnPauseMusic();
            });
        AudioManager.Instance.PlaySound("BigUnLucky", transform);
        // Unity's Invoke calls BigUnLuckLoseMoney by name 1.9 seconds later, adding the lose-money
        // effect during the unlucky effect.
        Invoke("BigUnLuckLoseMoney", 1.9F);
    }

    public void BigUnLuckLoseMoney()
    {
        LoseMoney(delegate ()
        {

        });
    }

    /// <summary>
    /// 弹射
    /// </summary>
    public void Catapult(int toAreaId, System.Action cb)
    {
        // Stored here and fired by OnCatapultComplete, which iTween calls with toAreaId through
        // oncompleteparams.
        mCatapultCb = cb;
        HomeAreaModel sourceAreaModel = mHomeMapMgr.GetAreaModel(mCurAreaId);
        Vector3 srcPos = sourceAreaModel.AreaSurfacePos2World();

        HomeAreaModel desAreaModel = mHomeMapMgr.GetAreaModel(toAreaId);
        Vector3 desPos = desAreaModel.AreaSurfacePos2World();
        // Unlike LookAtPosition, this aims the root at the full destination point, height
        // included.
        _Root.transform.LookAt(desPos);

        Vector3[] vctArr = new Vector3[3];
        vctArr[0] = srcPos;
        // The middle point is the midpoint of start and end lifted 5 units, which gives an arc:
        // from (0,0,0) to (10,0,0) it passes (5,5,0).
        vctArr[1] = (srcPos + desPos) / 2 + new Vector3(0, 5, 0);
        vctArr[2] = desPos;
        Hashtable hash = new Hashtable();
        hash.Add("path", vctArr);
        // Speed 20 makes catapult travel time grow with distance.
        hash.Add("speed", 20);
        hash.Add("oncomplete", "OnCatapultComplete");
        hash.Add("oncompleteparams", toAreaId);
        hash.Add("easetype", iTween.EaseType.linear);
        iTween.MoveTo(gameObject, hash);
    }

    /// <summary>
    /// 弹射完成
    /// </summary>
    public void OnCatapultComplete(int toAreaId)
    {
        // The area id updates only on landing; the callback runs before the field is cleared.
        mCurAreaId = toAreaId;
        LookAtNextArea();
        if (mCatapultCb != null)
        {
            mCatapultCb();
            mCatapultCb = null;
        }
    }

    /// <summary>
    /// 原地停留
    /// </summary>
    public void Stay(float duration, System.Action cb)
    {
        // Waits duration seconds in a coroutine, then calls cb if it is not null; no animation
        // plays.
        StartCoroutine(StayCb(duration, cb));
    }

    private IEnumerator StayCb(float duration, System.Action cb)
    {
        yield return new WaitForSeconds(duration);
        if (cb != null)
        {
            cb();
        }
    }

    /// <summary>
    /// 战斗
    /// </summary>
    public void Battle(float duration, System.Action cb)
    {
        // The head animation, the timer coroutine and the near attack animation all start
        // together. cb is timed by duration alone, and the attack animation's own callback is
        // empty.
        if (_FightPlayerHeadCanvas != null)
            EnterHeadAnimation(FightPlayerHeadCanvas.MeetStart);
        StartCoroutine(BattleCb(duration, cb));
        mChaFbx.ModelNearAtt(delegate ()
        {
        });

        AudioManager.Instance.PlaySound("Atk", transform);
    }

    private IEnumerator BattleCb(float duration, System.Action cb)
    {
        yield return new WaitForSeconds(duration);
        if (_FightPlayerHeadCanvas != null)
            ExitHeadAnimation();
        if (cb != null)
        {
            cb();
        }
    }

    /// <summary>
    /// 看着一个位置
    /// </summary>
    private void LookAtPosition(Vector3 vct)
    {
        Vector3 target = vct;
        // The target's height is replaced with the figure's own, so the root turns only around the
        // vertical axis.
        target.y = transform.position.y;
        _Root.transform.LookAt(target);
    }

    /// <summary>
    /// 面向下一步
    /// </summary>
    public void LookAtNextArea()
    {
        // Also refreshes mNextAreaId, the field Move and MoveAnimationEnd use as the step target.
        mNextAreaId = mHomeMapMgr.GetAreaModel(mCurAreaId).Cfg.NextId;
        HomeAreaModel nextAreaModel = mHomeMapMgr.GetAreaModel(mNextAreaId);
        Vector3 toPos = nextAreaModel.AreaSurfacePos2World();
        LookAtPosition(toPos);
    }

    /// <summary>
    /// 朝向上一步
    /// </summary>
    public void LookAtPreviousArea()
    {
        // Same as LookAtNextArea but follows PreviousId and leaves mNextAreaId unchanged.
        int previousAreaId = mHomeMapMgr.GetAreaModel(mCurAreaId).Cfg.PreviousId;
        HomeAreaModel previousAreaModel = mHomeMapMgr.GetAreaModel(previousAreaId);
        Vector3 toPos = previousAreaModel.AreaSurfacePos2World();
        LookAtPosition(toPos);
    }

    /// <summary>
    /// 缩小
    /// </summary>
    public void ZoomLittle(float time)
    {
        Hashtable hash = new Hashtable();
        hash.Add("time", time);
        hash.Add("easeType", iTween.EaseType.linear);
        hash.Add("scale", new Vector3(0, 0, 0));
        iTween.ScaleTo(_Root, hash);
    }

    /// <summary>
    /// 立刻缩小
    /// </summary>
    public void ZoomLittleImmediately()
    {
        // Sets _Root to zero scale at once, ready for ZoomOrigin to grow it back; the gameObject
        // itself stays active.
        _Root.transform.localScale = new Vector3(0, 0, 0);
    }

    /// <summary>
    /// 恢复
    /// </summary>
    public void ZoomOrigin(float time, float delayTime = 0)
    {
        Hashtable hash = new Hashtable();
        hash.Add("time", time);
        hash.Add("easeType", iTween.EaseType.linear);
        hash.Add("scale", new Vector3(1, 1, 1));
        // delayTime defaults to 0, which starts the growth to scale 1 at once.
        hash.Add("delay", delayTime);
        iTween.ScaleTo(_Root, hash);
    }

    /// <summary>
    /// 向上移动
    /// </summary>
    public void MoveUp(float time, float y)
    {
        Hashtable hash = new Hashtable();
        hash.Add("time", time);
        hash.Add("easeType", iTween.EaseType.linear);
        // Only y is tweened, to the given value; x and z keep the gameObject's current position.
        hash.Add("y", y);
        iTween.MoveTo(gameObject, hash);
    }

    /// <summary>
    /// 向下移动
    /// </summary>
    public void MoveDown(float time, float y)
    {
        Hashtable hash = new Hashtable();
        hash.Add("time", time);
        hash.Add("easeType", iTween.EaseType.linear);
        hash.Add("y", y);
        iTween.MoveTo(gameObject, hash);
    }

    /// <summary>
    /// 退出动画状态
    /// </summary>
    public void ExitHeadAnimation(string name)
    {
        // The name argument is ignored; this exits the current head animation.
        ExitHeadAnimation();
    }

    /// <summary>
    /// 退出头顶动画
    /// </summary>
    public void ExitHeadAnimation()
    {
        // The head animation methods call the canvas without a null check, so they need
        // _FightPlayerHeadCanvas assigned.
        _FightPlayerHeadCanvas.ExitAnimation();
    }
    
    public void EnterHeadAnimation(string name)
    {
        _FightPlayerHeadCanvas.EnterAnimation(name);
    }

    public void HideHeadAnimation()
    {
        _FightPlayerHeadCanvas.HideAnimRoot();
    }

    public void ShowHeadAnimation()
    {
        _FightPlayerHeadCanvas.ShowAnimRoot();
    }

    public void SetWeaponActive(bool isActive)
    {
        mChaFbx.SetWeaponActive(isActive);
    }

    /// <summary>
    /// 设置玩家旋转
    /// </summary>
    /// <param name="rotation"></param>
    public void SetPlayerRotation(Quaternion rotation)
    {
        _Root.transform.localRotation = rotation;
    }

    /// <summary>
    /// 设置玩家可见性
    /// </summary>
    /// <param name="isActive"></param>
    public void SetPlayerActive(bool isActive)
    {
        _Root.gameObject.SetActive(isActive);
    }

    /// <summary>
    /// 播放技能音效
    /// </summary>
    /// <param name="skillId"></param>
    public void PlaySkillSound(int skillId)
    {
        var skillInfo = CabalaCfgCollection.Instance.GetCfgRow(skillId);

        // Next(1, 100) returns 1 to 99, so 50 of the 99 values pick SkillSound and 49 pick
        // SkillSound2.
        int rdValue = RandomInstance.Rd.Next(1, 100);

        //有两个技能音效,随机选择一个播放
        //技能音效1
        if (rdValue <= 50)
        {
            StartCoroutine(playSkillSound(skillInfo.SkillSound));
        }
        else//技能音效2
        {
            StartCoroutine(playSkillSound(skillInfo.SkillSound2));
        }
    }

    private IEnumerator playSkillSound(string skillSound)//增加一秒延时
    {
        yield return new WaitForSeconds(1);
        AudioManager.Instance.PlaySound(skillSound, transform);

    }

    public void SetShadowActive(bool isActive)
    {
        _Shadow.SetActive(isActive);
    }
}
