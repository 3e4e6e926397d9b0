/*
 * Presents one fight player on the board. Init spawns the character model, fills in the head
 * canvas and hands the buff manager to the effect root. Register attaches buff and virtual-player
 * listeners, and each listener acts only for this player's seat. Moves are iTween tweens whose
 * completion methods are reached by name, and each method stores its caller's callback in a field
 * and invokes it when the tween ends. Damage is a timed chain: BattleBeHurt schedules
 * DelayBattleBeHurt, whose model animation leads to BeHurtEffComplete and then to the stored
 * callback.
 */
using System;

using System.Collections;
using System.Collections.Generic;
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;
using VirtualPlayer;

class FightPlayerView : RegisterBehaviour {
    [SerializeField]
    FightPlayerHeadCanvas _FightPlayerHeadCanvas;

    [SerializeField]
    PlayerFightEffRoot _PlayerFightEffRoot;
    [SerializeField]
    GameObject _Root;

    [SerializeField]
    Transform _ChaRoot;
    [SerializeField]
    GameObject _Shadow;

    FightPlayerModel mFightPlayerModel;
    ChaFbx mChaFbx;
    public ChaFbx ChaFbx {
        get {
            return mChaFbx;
        }
    }
    /// <summary>
    /// Set by Init; ModleBeHurt checks it to choose between the PK-room hurt spark and the plain
    /// hurt sound.
    /// </summary>
    Fight_RoomType mStatus;

    /// <summary>
    /// Step-walk state shared by MoveTo, Move and MoveAnimationEnd across several tween callbacks.
    /// StepNum is the total number of steps, CurStepNum counts finished steps, and NextAreaId is
    /// the area the current tween is heading to.
    /// </summary>
    Action mMoveCb;
    int StepNum;
    int CurStepNum;
    string ToAreaId;
    string NextAreaId;
    public string CurAreaId {
        get;
        set;
    }

    /// <summary>
    /// iTween speed for every single-area step, in world units per second, so a longer hop takes
    /// longer rather than moving faster.
    /// </summary>
    readonly float MOVE_SPEED = 14f;

    /// <summary>
    /// Created on the first MoveTo and reused by later moves; Move pauses it for jumps and
    /// MoveAnimationEnd stops it when the walk ends.
    /// </summary>
    AudioSource _WalkAudioSource;

    GameObject mBoxEffect;

    /// <summary>
    /// Invoke can only call a method by name, with no arguments, so the hurt data, the caller's
    /// callback and the effect timing wait in these fields until DelayBattleBeHurt runs.
    /// </summary>
    FC_Fight_HpChanged mHpChangedData;
    Action mModleBeHurtFinished;
    DefEffArgs mDefEffArgs;

    #region Register

    /// <summary>
    /// UnRegister removes the same two method groups, so every Register call needs a matching
    /// UnRegister before this view is discarded.
    /// </summary>
    public override void Register() {
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.UpDataBuff, OnUpDataBuffEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.VirtualPlayerAction, OnVirtualPlayerActionEvent);
    }

    public override void UnRegister() {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.UpDataBuff, OnUpDataBuffEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.VirtualPlayerAction, OnVirtualPlayerActionEvent);
    }

    public void Clear() {
        _PlayerFightEffRoot.Reset();
    }
    #endregion

    public void UpDataHeight(Vector3 newPos) {
        gameObject.transform.position = newPos;
    }

    /// <summary>
    /// CurAreaId is taken from the model's Loc before anything looks up areas. The player root is
    /// hidden when the model is broken or not yet born. The head canvas is optional, but
    /// _PlayerFightEffRoot is used without a check.
    /// </summary>
    public void Init(FightPlayerModel fightPlayerModel, Vector3 point, Transform cameraTransform, Fight_RoomType status) {
        mStatus = status;
        mFightPlayerModel = fightPlayerModel;
        CurAreaId = mFightPlayerModel.Loc;
        transform.position = point;
        if (fightPlayerModel.IsBroken || !fightPlayerModel.IsBorn) {
            SetPlayerActive(false);
        }

        // Clearing _ChaRoot first keeps a repeated Init from stacking a second character model
        // under it.
        _ChaRoot.DestroyChildren();
        mChaFbx = Singleton<HelpSvc>.Instance.AddChaFbx(fightPlayerModel.CharacterEntity.ChaId, _ChaRoot);
        mChaFbx.gameObject.layer = _ChaRoot.gameObject.layer;
        mChaFbx.Init(fightPlayerModel.CharacterEntity);
        if (_FightPlayerHeadCanvas != null) {
            _FightPlayerHeadCanvas.SetCamera(cameraTransform);
            _FightPlayerHeadCanvas.SetName(mFightPlayerModel.GetColorfulName());
            _FightPlayerHeadCanvas.SetNameShadow(mFightPlayerModel.GetName());
        }
        _PlayerFightEffRoot.Init(mFightPlayerModel.BuffMgr);
    }

    public void BattleNewRound() {
        _PlayerFightEffRoot.BattleNewRound();
    }


    public void GainCard(Action cb) {
        mChaFbx.ModelGainCards(cb);
    }

    /// <summary>
    /// Each of three building ids picks an effect prefab, and any other id skips the effect while
    /// still playing the model's gain-box animation. The effect is parented with worldPositionStays
    /// false, so it keeps its prefab offset relative to this player. It stays alive until
    /// GainBoxFinished destroys it.
    /// </summary>
    public void GainBox(int buildingId, Action cb) {
        string fbxPath = null;
        if(buildingId == 50331650)
        {
            fbxPath = "FBX_KongTou/Effect/ActionBoxEffect";
        }
        else if(buildingId == 50331651)
        {
            fbxPath = "FBX_KongTou/Effect/WeaponBoxEffect";
        }
        else if(buildingId == 50331652)
        {
            fbxPath = "FBX_KongTou/Effect/GoldBoxEffect";
        }

        if(!string.IsNullOrEmpty(fbxPath))
        {
            GameObject orgEffect = Resources.Load<GameObject>(fbxPath);
            mBoxEffect = GameObject.Instantiate(orgEffect);
            mBoxEffect.transform.SetParent(transform, false);
        }

        mChaFbx.ModelGainBox(cb);
    }

    public void GainBoxFinished()
    {
        if(mBoxEffect != null)
        {
            Destroy(mBoxEffect);
            mBoxEffect = null;
        }
    }

    /// <summary>
    /// Only the effect's completion calls cb; the model animation is given null, so it plays
    /// without holding up the caller.
    /// </summary>
    public void LoseMoney(Action cb) {
        EffectManager.Instance.PlayByEffectId(transform, Vector3.zero, ClientEffect.LoseMoney, cb);
        mChaFbx.ModelLoseMoney(null);
        AudioManager.Instance.PlaySound("LoseMoney", transform);
    }

    public void GainMoney(Action cb) {
        // Same pattern as LoseMoney, but the effect sits 0.5 units above the player and no model
        // animation plays.
        EffectManager.Instance.PlayByEffectId(transform, new Vector3(0f, 0.5f, 0f), ClientEffect.GainMoney, cb);
        AudioManager.Instance.PlaySound("LoseMoney", transform);
    }

    /// <summary>
    /// If IsReach reports false, the step count is replaced by GetDistanceToArea's result. For
    /// example, a request for 5 steps toward an area that is 3 away walks 3 steps. The walk volume
    /// is read again on each call, so a changed sound setting applies to the next move.
    /// </summary>
    public void MoveTo(string toAreaId, int stepNum, Action cb) {
        ToAreaId = toAreaId;
        StepNum = stepNum;
        mMoveCb = cb;
        CurStepNum = 0;
        AreaManager areaMgr = Singleton<FightSvc>.Instance.GetAreaMgr();
        bool isReach = areaMgr.IsReach(CurAreaId, toAreaId, StepNum);
        if (isReach == false) {
            int realStepNum = areaMgr.GetDistanceToArea(CurAreaId, toAreaId);
            StepNum = realStepNum;
        }

        if (_WalkAudioSource == null) {
            AudioClip walkAudioClip = Resources.Load("Sound/Walk", typeof(AudioClip)) as AudioClip;
            _WalkAudioSource = AudioManager.Instance.PlayLoop(walkAudioClip, transform);
        }
        _WalkAudioSource.volume = AudioManager.Instance.GetSoundVol();
        _WalkAudioSource.Play();
        Move();
    }

    /// <summary>
    /// Advances a single area: the target is the current area's GetNextAreaId, not ToAreaId, so the
    /// walk follows each area's successor. Both branches tween to the next area's surface, and
    /// iTween calls MoveAnimationEnd on this object when the tween ends.
    /// </summary>
    private void Move() {
        AreaModel curAreaMgr = Singleton<FightSvc>.Instance.GetAreaMgr().GetArea(CurAreaId);
        NextAreaId = curAreaMgr.GetNextAreaId();
        AreaModel nextAreaMgr = Singleton<FightSvc>.Instance.GetAreaMgr().GetArea(NextAreaId);
        Vector3 toPos = nextAreaMgr.AreaSurfacePos2World();
        LookAtNextArea(toPos);
        bool isJump = IsJump(curAreaMgr, nextAreaMgr);
        // For a jump, the tween starts only after ModelJump calls back, and the walk sound pauses
        // during that time. A walk step starts its tween at once.
        if (isJump) {
            mChaFbx.ModelJump(() => {
                AudioManager.Instance.PlaySound("Jump", this.transform);
                Hashtable args = new Hashtable();
                args.Add("oncomplete", "MoveAnimationEnd");
                args.Add("speed", MOVE_SPEED);
                args.Add("position", toPos);
                args.Add("easeType", iTween.EaseType.linear);
                iTween.MoveTo(this.gameObject, args);
            });

            if(_WalkAudioSource != null) {
                _WalkAudioSource.Pause();
            }
        }
        else {
            mChaFbx.FightWalk();

            if (_WalkAudioSource != null) {
                _WalkAudioSource.UnPause();
            }

            Hashtable args = new Hashtable();
            args.Add("oncomplete", "MoveAnimationEnd");
            args.Add("speed", MOVE_SPEED);
            args.Add("position", toPos);
            args.Add("easeType", iTween.EaseType.linear);
            iTween.MoveTo(gameObject, args);
        }
    }

    /// <summary>
    /// Called once per finished step. With StepNum 3, Move runs three tweens, and the third call
    /// here stops the walk and hands control back to the caller.
    /// </summary>
    private void MoveAnimationEnd() {
        ++CurStepNum;
        CurAreaId = NextAreaId;

        // The counters are reset and the callback is cleared before the next move. Clearing cb
        // before invoking it keeps it one-shot, even if cb starts a new move.
        if (CurStepNum >= StepNum) {
            if(_WalkAudioSource != null) {
                _WalkAudioSource.Stop();
            }

            mChaFbx.ModelStopWalk();
            ToAreaId = string.Empty;
            StepNum = 0;
            CurStepNum = 0;
            // Once the walk stops, the player turns toward the area after the one it has reached.
            LookAtNextArea();

            if (mMoveCb != null) {
                Action moveCb = mMoveCb;
                mMoveCb = null;
                moveCb();
            }
        } else {
            Move();
        }
    }

    /// <summary>
    /// The card's config is cast to EquipCardInfo, and its EquipType selects the melee, ranged or
    /// magic animation and sound. Any other type plays nothing.
    /// </summary>
    public void Atk(FC_Fight_PKAtt cmd, Action cb) {
        int cardTid = cmd.CardTid;
        EquipCardInfo cardCfg = Singleton<CardCfgCollection>.Instance.GetCardInfo(cardTid) as EquipCardInfo;
        switch (cardCfg.EquipType) {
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

    public void UseFeedCard(Action cb) {
        mChaFbx.ModelMagicAtt(cb);
        AudioManager.Instance.PlaySound("UseFeedCard", transform);
    }

    /// <summary>
    /// With zero HurtAtt, finishedCb runs at once and no effect, number popup or hp refresh
    /// happens. Otherwise the effect root starts the card's hit effect, and its DelayHurtTime
    /// decides when DelayBattleBeHurt shows the hit on the model.
    /// </summary>
    public void BattleBeHurt(FC_Fight_HpChanged data, Action finishedCb) {
        mHpChangedData = data;
        if (data.HurtAtt == 0) {
            finishedCb();
            return;
        }

        mModleBeHurtFinished = finishedCb;

        mDefEffArgs = _PlayerFightEffRoot.BeFightHurtByCard(data);
        Invoke("DelayBattleBeHurt", mDefEffArgs.DelayHurtTime);
    }

    /// <summary>
    /// Follows the same steps as BattleBeHurt with no zero-damage check; the delayed part looks for
    /// a FightTest component on an object named "Canvas" to shake the camera.
    /// </summary>
    public void Test_BeFightHurt(FC_Fight_HpChanged data) {
        mHpChangedData = data;
        mDefEffArgs = _PlayerFightEffRoot.BeFightHurtByCard(data);
        Invoke("Test_DelayBattleBeHurt", mDefEffArgs.DelayHurtTime);
    }


    void Test_DelayBattleBeHurt()
    {
        ModleBeHurt(mDefEffArgs.PlayBeHurtSound, mModleBeHurtFinished);

        GameObject prefab = GameObject.Instantiate(Resources.Load<GameObject>("Prefabs/Fight/UI/BeHurtView"));
        var beHurtView = _FightPlayerHeadCanvas.transform.AddChildFromPrefab<BeHurtView>(prefab);
        beHurtView.SetData(GetHurtNum(), true);

        if (mDefEffArgs.NeedShakeCamrea)
        {
            GameObject.Find("Canvas").GetComponent<FightTest>().ShakeCamera();
        }
    }

    /// <summary>
    /// When the model's hurt animation ends, BeHurtEffComplete runs after an extra second if the
    /// effect args ask for a camera animation, and at once otherwise.
    /// </summary>
    void DelayBattleBeHurt() {
        ModleBeHurt(mDefEffArgs.PlayBeHurtSound, () =>
        {
            if (mDefEffArgs.CameraAnim)
            {
                Invoke("BeHurtEffComplete", 1f);
            }
            else
            {
                BeHurtEffComplete();
            }
        });

        // Popup color trace: with the self seat 1 and the Defer seat 2, the view for seat 2 gets
        // true and the view for seat 1 gets false. With the self seat 1 and the Defer seat 1, both
        // results are inverted: the view for seat 1 gets false and the view for seat 2 gets true.
        int attackerSeatId = Singleton<FightSvc>.Instance.GetBattleMgr().Defer.SeatId;
        bool isRedColor = (mFightPlayerModel.SeatId == attackerSeatId);
        if (Singleton<FightSvc>.Instance.GetSelfSeatId() == attackerSeatId) 
        {
            isRedColor = !isRedColor;
        }

        GameObject prefab = GameObject.Instantiate(Resources.Load<GameObject>("Prefabs/Fight/UI/BeHurtView"));
        var beHurtView = _FightPlayerHeadCanvas.transform.AddChildFromPrefab<BeHurtView>(prefab);
        beHurtView.SetData(GetHurtNum(), isRedColor);

        // The battle map refreshes this seat's hp display after the damage number is shown.
        Fight3DWorldMgr.Instance.GetBattleMap().RefreshHp(mFightPlayerModel.SeatId);

        if (mDefEffArgs.NeedShakeCamrea) {
            Fight3DWorldMgr.Instance.GetBattleMap().ShakeCamera();
        }
    }

    /// <summary>
    /// For one card id the number shown is the hp difference instead of HurtAtt. For example, PreHp
    /// 50 and CurHp 32 show 18.
    /// </summary>
    public int GetHurtNum() {
        int hurtVal = mHpChangedData.HurtAtt;
        if (mHpChangedData.HurtCardTid == 17825808)
        {
            hurtVal = mHpChangedData.PreHp - mHpChangedData.CurHp;
        }
        return hurtVal;
    }

    /// <summary>
    /// In a PK room the effect root receives the sound flag and the crit flag; in other rooms the
    /// flag only decides whether the BeHurt sound plays.
    /// </summary>
    public void ModleBeHurt(bool playBeHurtSound, Action cb) {
        mChaFbx.ModelBeHurt(cb);

        if (mStatus == Fight_RoomType.PKRoom) {
            _PlayerFightEffRoot.PlayHurtSpark(playBeHurtSound, mHpChangedData.IsCrit);
        } else {
            if (playBeHurtSound) {
                AudioManager.Instance.PlaySound("BeHurt", transform);
            }
        }
    }

    /// <summary>
    /// Relies on BattleBeHurt having stored mModleBeHurtFinished; the battle map is told first,
    /// then the caller continues.
    /// </summary>
    private void BeHurtEffComplete() {
        Fight3DWorldMgr.Instance.GetBattleMap().BeHurtComplete();
        mModleBeHurtFinished();
    }


    /// <summary>
    /// A move counts as a jump when the destination is more than 0.2 higher, or more than 2.5 away
    /// along x or z in either direction. Drops are never a jump on height alone. For example, from
    /// (0,0,0), (1,0.3,0) is a jump, and (1,-1,0) is a walk.
    /// </summary>
    public bool IsJump(AreaView srcArea, AreaView desArea) {
        bool isJump = false;
        Vector3 desPos = desArea.GetAreaSurfacePos();
        Vector3 srcPos = srcArea.GetAreaSurfacePos();
        if (desPos.y - srcPos.y > 0.2 || desPos.x - srcPos.x > 2.5 || desPos.z - srcPos.z > 2.5 || desPos.x - srcPos.x < -2.5 || desPos.z - srcPos.z < -2.5) {
            isJump = true;
        }
        return isJump;
    }

    /// <summary>
    /// The same test as the AreaView overload, with positions taken from AreaSurfacePos2World.
    /// </summary>
    public bool IsJump(AreaModel srcArea, AreaModel desArea) {
        bool isJump = false;
        Vector3 desPos = desArea.AreaSurfacePos2World();
        Vector3 srcPos = srcArea.AreaSurfacePos2World();
        if (desPos.y - srcPos.y > 0.2 || desPos.x - srcPos.x > 2.5 || desPos.z - srcPos.z > 2.5 || desPos.x - srcPos.x < -2.5 || desPos.z - srcPos.z < -2.5) {
            isJump = true;
        }
        return isJump;
    }

    public void Loose(Action cb) {
        mChaFbx.ModelLoose(cb);
    }

    public void Win(Action cb) {
        mChaFbx.ModelWin(cb);
    }

    public void AddHp(int layer, Action cb) {
        EffectManager.Instance.PlayByEffectIdAndChangeLayer(transform, Vector3.zero, ClientEffect.AddHp, layer, cb);
        AudioManager.Instance.PlaySound("AddHp", transform);
    }

    /// <summary>
    /// Moves the player instantly, with no tween or callback. The position is local, and the area
    /// is updated before the player turns to face the next area.
    /// </summary>
    public void TranslatePos(string areaId,Vector3 pos) {
        CurAreaId = areaId;
        transform.localPosition = pos;
        LookAtNextArea();
    }

    /// <summary>
    /// Music stays paused until the effect ends; cb runs before the music resumes.
    /// </summary>
    public void BigLuck(Action cb) {
        AudioManager.Instance.PauseMusic();
        EffectManager.Instance.PlayByEffectId(transform, Vector3.zero, ClientEffect.BigLucky, delegate () {
            cb();
            AudioManager.Instance.UnPauseMusic();
        });
        AudioManager.Instance.PlaySound("BigLucky", transform);
    }

    public void BigUnLuck(Action cb) {
        AudioManager.Instance.PauseMusic();
        EffectManager.Instance.PlayByEffectId(transform, Vector3.zero, ClientEffect.BigUnLucky, delegate() {
            cb();
            AudioManager.Instance.UnPauseMusic();
        });
        AudioManager.Instance.PlaySound("BigUnLucky", transform);
        // The money-loss effect follows 1.9 seconds later. It is given an empty callback, so it
        // plays alongside the caller's flow without holding it up.
        Invoke("BigUnLuckLoseMoney", 1.9f);
    }

    public void BigUnLuckLoseMoney() {
        LoseMoney(delegate() {  });
    }

    Action mCatapultCb;
    /// <summary>
    /// Flies along a three-point arc whose middle point is raised 5 units above the midpoint. For
    /// example, from (0,0,0) to (10,0,0) the path passes (5,5,0). iTween passes toAreaId through
    /// oncompleteparams to OnCatapultComplete.
    /// </summary>
    public void Catapult(string toAreaId, Action cb) {
        mCatapultCb = cb;
        AreaModel curAreaMgr = Singleton<FightSvc>.Instance.GetAreaMgr().GetArea(CurAreaId);
        Vector3 curPos = curAreaMgr.AreaSurfacePos2World();
        AreaModel toAreaMgr = Singleton<FightSvc>.Instance.GetAreaMgr().GetArea(toAreaId);
        Vector3 toPos = toAreaMgr.AreaSurfacePos2World();
        _Root.transform.LookAt(toPos);
        Vector3[] path = new Vector3[3] { curPos, (curPos + toPos) / 2f + new Vector3(0f, 5f, 0f), toPos };

        Hashtable args = new Hashtable();
        args.Add("path", path);
        args.Add("speed", 20);
        args.Add("oncomplete", "OnCatapultComplete");
        args.Add("oncompleteparams", toAreaId);
        args.Add("easetype", iTween.EaseType.linear);
        iTween.MoveTo(gameObject, args);
    }

    /// <summary>
    /// cb runs while CurAreaId still holds the starting area; the area and facing are updated after
    /// it returns.
    /// </summary>
    public void OnCatapultComplete(string toAreaId) {
        if (mCatapultCb != null) {
            mCatapultCb();
            mCatapultCb = null;
        }
        CurAreaId = toAreaId;
        LookAtNextArea();
    }

    Action mTeleportCb;
    /// <summary>
    /// Like Catapult, but a straight two-point path at speed 100, ending in OnTeleportComplete.
    /// </summary>
    public void Teleport(string toAreaId, Action cb) {
        mTeleportCb = cb;
        AreaModel curAreaMgr = Singleton<FightSvc>.Instance.GetAreaMgr().GetArea(CurAreaId);
        Vector3 curPos = curAreaMgr.AreaSurfacePos2World();
        AreaModel toAreaMgr = Singleton<FightSvc>.Instance.GetAreaMgr().GetArea(toAreaId);
        Vector3 toPos = toAreaMgr.AreaSurfacePos2World();
        _Root.transform.LookAt(toPos);
        Vector3[] path = new Vector3[2] { curPos, toPos };
        Hashtable args = new Hashtable();
        args.Add("path", path);
        args.Add("speed", 100);
        args.Add("oncomplete", "OnTeleportComplete");
        args.Add("oncompleteparams", toAreaId);
        args.Add("easetype", iTween.EaseType.linear);
        iTween.MoveTo(gameObject, args);
    }

    public void OnTeleportComplete(string toAreaId) {
        if (mTeleportCb != null) {
            mTeleportCb();
            mTeleportCb = null;
        }
        CurAreaId = toAreaId;
        LookAtNextArea();
    }

    /// <summary>
    /// Flattening the target to the player's own height makes _Root turn only around the vertical
    /// axis, never tilting up or down.
    /// </summary>
    private void LookAtNextArea(Vector3 vct) {
        Vector3 toPos = vct;
        toPos.y = transform.position.y;
        _Root.transform.LookAt(toPos);
    }

    /// <summary>
    /// Overwrites NextAreaId with the current area's successor, so it reflects CurAreaId at the
    /// time of the call.
    /// </summary>
    public void LookAtNextArea() {
        NextAreaId = Singleton<FightSvc>.Instance.GetAreaMgr().GetArea(CurAreaId).GetNextAreaId();
        AreaModel nextAreaMgr = Singleton<FightSvc>.Instance.GetAreaMgr().GetArea(NextAreaId);
        Vector3 toPos = nextAreaMgr.AreaSurfacePos2World();
        LookAtNextArea(toPos);
    }

    /// <summary>
    /// Shrinks _Root to zero scale over time seconds. ZoomOrigin tweens it back to 1, with an
    /// optional delay, and ZoomLittleImmediately sets zero at once.
    /// </summary>
    public void ZoomLittle(float time) {
        Hashtable args = new Hashtable();
        args.Add("time", time);
        args.Add("easeType", iTween.EaseType.linear);
        args.Add("scale", new Vector3(0f, 0f, 0f));
        iTween.ScaleTo(_Root, args);
    }

    public void ZoomLittleImmediately() {
        _Root.transform.localScale = new Vector3(0f, 0f, 0f);
    }

    public void ZoomOrigin(float time, float delayTime = 0) {
        Hashtable args = new Hashtable();
        args.Add("time", time);
        args.Add("easeType", iTween.EaseType.linear);
        args.Add("scale", new Vector3(1f, 1f, 1f));
        args.Add("delay", delayTime);
        iTween.ScaleTo(_Root, args);
    }

    Action mMoveUpCb;
    /// <summary>
    /// Tweens only the y position to the given value over time seconds; the optional callback is
    /// called once and cleared in OnMoveUpComplete.
    /// </summary>
    public void MoveUp(float time, float y, Action cb = null) {
        mMoveUpCb = cb;
        Hashtable args = new Hashtable();
        args.Add("time", time);
        args.Add("easeType", iTween.EaseType.linear);
        args.Add("y", y);
        args.Add("oncomplete", "OnMoveUpComplete");
        iTween.MoveTo(gameObject, args);
    }

    void OnMoveUpComplete() {
        if (mMoveUpCb != null) {
            mMoveUpCb();
            mMoveUpCb = null;
        }
    }

    Action mMoveDownCb;
    /// <summary>
    /// Has the same tween as MoveUp, with its own callback field, so an up move and a down move can
    /// each keep its own callback.
    /// </summary>
    public void MoveDown(float time, float y, Action cb = null) {
        mMoveDownCb = cb;
        Hashtable args = new Hashtable();
        args.Add("time", time);
        args.Add("easeType", iTween.EaseType.linear);
        args.Add("y", y);
        args.Add("oncomplete", "OnMoveDownComplete");
        iTween.MoveTo(gameObject, args);
    }

    void OnMoveDownComplete() {
        if (mMoveDownCb != null) {
            mMoveDownCb();
            mMoveDownCb = null;
        }
    }

    /// <summary>
    /// Acts only for this player's seat, and only when the event asks for an effect update; IsGain
    /// chooses between adding and removing the buff effect.
    /// </summary>
    void OnUpDataBuffEvent(EventBaseData data) {
        UpDataBuffEventData eventData = data as UpDataBuffEventData;
        if (eventData.SeatId != mFightPlayerModel.SeatId) {
            return;
        }
        if (!eventData.IsUpdateEffect) {
            return;
        }
        if (eventData.IsGain) {
            GainBuff(eventData);
        } else {
            LoseBuff(eventData);
        }
    }

    public void GainBuff(UpDataBuffEventData args) {
        _PlayerFightEffRoot.GainBuff(args.BuffId);
    }

    public void LoseBuff(UpDataBuffEventData args) {
        _PlayerFightEffRoot.LoseBuff(args.BuffId);
    }

    public void ExitHeadAnimation(string name)
    {
        ExitHeadAnimation();
    }

    public void ExitHeadAnimation()
    {
        _FightPlayerHeadCanvas.ExitAnimation();
    }

    public void EnterHeadAnimation(string name)
    {
        _FightPlayerHeadCanvas.EnterAnimation(name);
    }

	public void HideHeadAnimation() {
		_FightPlayerHeadCanvas.HideAnimRoot ();
	}

	public void ShowHeadAnimation() {
		_FightPlayerHeadCanvas.ShowAnimRoot ();
	}

    public FightPlayerModel GetFightPlayerModel()
    {
        return mFightPlayerModel;
    }

    public void SetWeaponActive(bool isActive)
    {
        mChaFbx.SetWeaponActive(isActive);
    }

    public void SetPlayerRotation(Quaternion rotation)
    {
        _Root.transform.localRotation = rotation;
    }

    public void SetPlayerActive(bool isActive)
    {
		_Root.gameObject.SetActive (isActive);
    }

    /// <summary>
    /// A roll of 50 or below picks SkillSound, and any higher roll picks SkillSound2; the coroutine
    /// plays the chosen sound one second later.
    /// </summary>
    public void PlaySkillSound(int skillId)
    {
        CabalaInfo info = Singleton<CabalaCfgCollection>.Instance.GetCfgRow(skillId);
        int random = RandomInstance.Rd.Next(1, 100);
        if (random <= 50)
        {
            StartCoroutine(playSkillSound(info.SkillSound));
        }
        else
        {
            StartCoroutine(playSkillSound(info.SkillSound2));
        }
    }

    IEnumerator playSkillSound(string skillSound)
    {
        yield return new WaitForSeconds(1f);
        AudioManager.Instance.PlaySound(skillSound, this.transform);
    }

    public void SetShadowActive(bool isActive) {
        _Shadow.SetActive(isActive);
    }

    /// <summary>
    /// Only CheckBattleCards for this player's seat triggers anything: a delayed head animation
    /// with ChaKanStart.
    /// </summary>
    void OnVirtualPlayerActionEvent(EventBaseData data)
    {
        VirtualPlayerActionData eventData = data as VirtualPlayerActionData;
        if (eventData.SeatId == mFightPlayerModel.SeatId)
        {
            switch (eventData.ActionType)
            {
                case VirtualPlayerAction.EActionType.None:
                    break;
                case VirtualPlayerAction.EActionType.CheckBattleCards:
                    StartCoroutine(VirtualPlayerDelayEnterHeadAnimation(FightPlayerHeadCanvas.ChaKanStart));
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Waits Rd.Next(0, 3) whole seconds before showing the head animation, then Rd.Next(2, 4)
    /// seconds before closing it with the exit clip.
    /// </summary>
    IEnumerator VirtualPlayerDelayEnterHeadAnimation(string name)
    {
        int delayDuration = RandomInstance.Rd.Next(0, 3);
        yield return new WaitForSeconds(delayDuration);

        EnterHeadAnimation(name);

        delayDuration = RandomInstance.Rd.Next(2, 4);
        yield return new WaitForSeconds(delayDuration);

        ExitHeadAnimation();
    }
}
