/*
 * Runs the two-player battle scene and its camera work. Start clones each serialized camera path
 * mirrored across x, loads the map's skybox, saves an attacker and a defender camera pose, and
 * reports readiness. EnterBattle picks the pose from the local seat's role, shows the battle UI
 * and spawns both combatants into FightPlayerDic. Incoming fight commands are routed by seat id to
 * those views, and ExitBattle clears everything again. Lucky, side-view and winner shots fly the
 * camera along a path while LateUpdate keeps it aimed at LookTarget; BeHurtComplete and
 * LuckyComplete restore the saved pose.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;

class BattleMapView : MonoBehaviour
{
    /// <summary>
    /// Waypoints set in the scene; InitITweenPath builds mirrored copies of them in the XSymmetry
    /// fields.
    /// </summary>
    [SerializeField]
    Transform[] LuckyPath;

    [SerializeField]
    Transform[] WinerPath;

    [SerializeField]
    Transform[] SideViewPath;

    /// <summary>
    /// X-mirrored clones of the serialized paths, filled once in Start.
    /// </summary>
    Transform[] XSymmetryLuckyPath;

    Transform[] XSymmetryWinerPath;

    Transform[] XSymmetrySideViewPath;

    /// <summary>
    /// The local x of the attacker and defender markers places each combatant. They are also
    /// look-at targets, with CenterTargetGo used for the side view.
    /// </summary>
    [SerializeField]
    GameObject AtkTargetGo;

    [SerializeField]
    GameObject DefTargetGo;

    [SerializeField]
    GameObject CenterTargetGo;

    /// <summary>
    /// Combatant views keyed by seat id, filled by EnterBattle and emptied by ExitBattle. Adding a
    /// seat that is already present throws.
    /// </summary>
    Dictionary<int, FightPlayerView> FightPlayerDic = new Dictionary<int, FightPlayerView>();

    [SerializeField]
    Transform DefCameraTransform;

    /// <summary>
    /// The attacker pose is BattleCamera's pose at Start; the defender pose is copied from
    /// DefCameraTransform.
    /// </summary>
    Vector3 AtkCameraPosition;
    Quaternion AtkCameraRotation;
    Vector3 DefCameraPosition;
    Quaternion DefCameraRotation;

    BattleMainPage mBattleMainPage;

    public GameObject BattleCamera;
    /// <summary>
    /// Set by RefreshRole; selects the pose that RecoveryCamera restores.
    /// </summary>
    bool IsAtkCamera;

    FightPlayerView GetFightPlayer(int seatId)
    {
        if (FightPlayerDic.ContainsKey(seatId))
        {
            return FightPlayerDic[seatId];
        }
        return null;
    }

    /// <summary>
    /// Only a local seat that is the defender gets the defender camera; the attacker and any other
    /// seat get the attacker camera.
    /// </summary>
    public void RefreshRole()
    {
        BattleManager battleMgr = Singleton<FightSvc>.Instance.GetBattleMgr();
        if (battleMgr.Atker.SeatId == Singleton<FightSvc>.Instance.GetSelfSeatId())
        {
            IsAtkCamera = true;
        }
        else if (battleMgr.Defer.SeatId == Singleton<FightSvc>.Instance.GetSelfSeatId())
        {
            IsAtkCamera = false;
        }
        else
        {
            IsAtkCamera = true;
        }
    }

    void Start()
    {
        BattleCamera.SetActive(false);
        InitITweenPath();
        InitSkyBox();
        // Must run before any path animation moves BattleCamera, because it captures the camera's
        // scene pose as the attacker pose.
        InitCameraTransfrom();
        Debug.Log("fightscene is ready ? [BattleMap is ready]");
        Fight3DWorldMgr.Instance.SetReadyStatus(Fight3DWorldMgr.EReadyType.Battle);
    }

    void InitCameraTransfrom()
    {
        AtkCameraPosition = BattleCamera.transform.position;
        AtkCameraRotation = BattleCamera.transform.rotation;
        DefCameraPosition = DefCameraTransform.position;
        DefCameraRotation = DefCameraTransform.rotation;
    }

    void InitSkyBox()
    {
        // Loads Skyboxs/<MapCfg.Skybox> from Resources and gives the camera an instantiated copy
        // of that material.
        var path = string.Format("Skyboxs/{0}", Singleton<FightSvc>.Instance.GetMapMgr().MapCfg.Skybox);
        Material loadSkyBox = Resources.Load<Material>(path);
        Material newSkyBoxs = Instantiate(loadSkyBox);
        BattleCamera.GetComponent<Skybox>().material = newSkyBoxs;
    }

    public void BattleNewRound()
    {
        foreach(var fightPlayer in FightPlayerDic)
        {
            fightPlayer.Value.BattleNewRound();
        }
    }

    public void PlayerAddHp(FC_Fight_HpChanged cmd, Action cb)
    {
        FightPlayerView fightPlayer = GetFightPlayer(cmd.SeatId);
        if (fightPlayer != null)
        {
            fightPlayer.AddHp(10, cb);
            // The HP display is refreshed as soon as AddHp starts, not from cb; RefreshHp does
            // nothing while no battle page is shown.
            RefreshHp(cmd.SeatId);
        }
    }

    public void PlayerBattleBeHurt(FC_Fight_HpChanged cmd, Action cb)
    {
        FightPlayerView fightPlayer = GetFightPlayer(cmd.SeatId);

        if (fightPlayer != null)
        {
            fightPlayer.BattleBeHurt(cmd, cb);
        }
    }

    public void RefreshHp(int seatId)
    {
        if (null != mBattleMainPage)
        {
            mBattleMainPage.RefreshHp(seatId);
        }        
    }

    public void PlayerAtk(FC_Fight_PKAtt cmd, Action cb)
    {
        FightPlayerView fightPlayer = GetFightPlayer(cmd.SeatId);

        if (fightPlayer != null)
        {
            fightPlayer.Atk(cmd, cb);
        }
    }

    public void PlayerUseFeedCard(FC_Fight_UseFCard cmd, Action cb)
    {
        FightPlayerView fightPlayer = GetFightPlayer(cmd.SeatId);

        if (fightPlayer != null)
        {
            fightPlayer.UseFeedCard(cb);
        }
    }

    public void PlayerWin(int seatId, Action cb)
    {
        FightPlayerView fightPlayer = GetFightPlayer(seatId);

        if (fightPlayer != null)
        {
            var playerMgr = Singleton<FightSvc>.Instance.GetFightPlayerMgr();
            var playerModel = playerMgr.GetFightPlayerModel(seatId);
            AudioManager.Instance.PlaySound(playerModel.ChaInfo.BattleWinSound, null);
            fightPlayer.Win(cb);
        }

        // The winner camera shot runs even when no view exists for seatId.
        SetPlayWiner(seatId);
    }

    public void PlayerLoose(int seatId, Action cb)
    {
        FightPlayerView fightPlayer = GetFightPlayer(seatId);

        if (fightPlayer != null)
        {
            fightPlayer.Loose(cb);
        }
    }

    public void PlaySkillSound(FC_Fight_TriggerSkill cmd)
    {
        FightPlayerView fightPlayer = GetFightPlayer(cmd.SeatId);

        if(fightPlayer != null)
        {
            fightPlayer.PlaySkillSound(cmd.SkillId);
        }
    }

    public void EnterBattle()
    {
        // RefreshRole must precede RecoveryCamera so the camera starts at this battle's pose.
        // ShowUI stores the page used by the HP and lucky calls.
        RefreshRole();
        RecoveryCamera();
        Fight3DWorldMgr.Instance.PlayBattleMusic();
        ShowUI();
        BattleCamera.SetActive(true);
        CreateAtkPlayer();
        CreateDefPlayer();
    }

    public void ExitBattle()
    {
        Fight3DWorldMgr.Instance.PlayBackGroundMusic();
        BattleCamera.SetActive(false);
        // Each view is cleared and destroyed inside the loop, and the dictionary is emptied only
        // afterwards, because a Dictionary cannot be modified while it is being enumerated.
        foreach (var FigutPlayer in FightPlayerDic)
        {
            FightPlayerView fight = FigutPlayer.Value;
            fight.Clear();
            DestroyPlayer(fight);
        }
        FightPlayerDic.Clear();
        HideUI();
    }

    public void CreateAtkPlayer()
    {
        int atkSeatId = Singleton<FightSvc>.Instance.GetBattleMgr().Atker.SeatId;
        FightPlayerView fightPlayer = CreatePlayer(atkSeatId);
        FightPlayerDic.Add(atkSeatId, fightPlayer);
        // Attacker and defender get opposite yaws (90 and -90) and stand at their marker's local
        // x, with y and z at zero.
        fightPlayer.SetPlayerRotation(Quaternion.Euler(0, 90, 0));
        fightPlayer.transform.localPosition = new Vector3(AtkTargetGo.transform.localPosition.x, 0, 0);
        fightPlayer.SetPlayerActive(true);
    }

    public void CreateDefPlayer()
    {
        int defSeatId = Singleton<FightSvc>.Instance.GetBattleMgr().Defer.SeatId;
        FightPlayerView fightPlayer = CreatePlayer(defSeatId);
        FightPlayerDic.Add(defSeatId, fightPlayer);
        fightPlayer.SetPlayerRotation(Quaternion.Euler(0, -90, 0));
        fightPlayer.transform.localPosition = new Vector3(DefTargetGo.transform.localPosition.x, 0, 0);
        fightPlayer.SetPlayerActive(true);
    }

    public FightPlayerView CreatePlayer(int seatId)
    {
        var fightPlayer = GameObjectPoolManager.Instance.NewFightPlayer();
        fightPlayer.Init(Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(seatId), Vector3.zero, BattleCamera.transform, Fight_RoomType.PKRoom);
        Singleton<ActivitySvc>.Instance.Dress_黑化魔王(Singleton<LobbySvc>.Instance.CurDeskModel, Singleton<LobbySvc>.Instance.GetSeaterModel(seatId), fightPlayer.ChaFbx);
        Singleton<HelpSvc>.Instance.SetLayerWithAllChild(fightPlayer.gameObject, (int)ELayer.Battle);       
        fightPlayer.transform.SetParent(transform, false);
        fightPlayer.HideHeadAnimation();
        return fightPlayer;
    }

    public void DestroyPlayer(FightPlayerView fightPlayer)
    {
        Destroy(fightPlayer.gameObject);
    }

    void ShowUI()
    {
        mBattleMainPage = FightPageMgr.Instance.Show<BattleMainPage>(null, FightPageMgr.EPageContent.Bottom);
        FightPageMgr.Instance.SetHeadPageActive(false);
        FightPageMgr.Instance.Hide<SimpleChaDetailPage>();
    }

    void HideUI()
    {
        FightPageMgr.Instance.Hide<BattleMainPage>();
        FightPageMgr.Instance.SetHeadPageActive(true);
        mBattleMainPage = null;
    }


    /// <summary>
    /// The camera turns toward this object every LateUpdate; null stops the tracking.
    /// </summary>
    GameObject LookTarget;
    void SetTarget(GameObject target)
    {
        LookTarget = target;
    }

    void InitITweenPath()
    {
        XSymmetry(LuckyPath, ref XSymmetryLuckyPath);
        XSymmetry(WinerPath, ref XSymmetryWinerPath);
        XSymmetry(SideViewPath, ref XSymmetrySideViewPath);
    }

    /// <summary>
    /// Clones each waypoint under the same parent and negates its local x, so local (3, 1, -2)
    /// becomes (-3, 1, -2). des is always replaced by a new array of src.Length.
    /// </summary>
    void XSymmetry(Transform[] src, ref Transform[] des)
    {
        des = new Transform[src.Length];

        for (int i = 0; i < src.Length; ++i)
        {
            des[i] = Instantiate<Transform>(src[i]);
            des[i].parent = src[i].parent;
            des[i].localPosition = new Vector3(-src[i].localPosition.x, src[i].localPosition.y, src[i].localPosition.z);
        }
    }

    void SetCameraStartPos(Transform[] path)
    {
        BattleCamera.transform.position = path[0].position;
    }

    public void ShakeCamera()
    {
        iTween.ShakePosition(BattleCamera.gameObject, new Vector3(0.5f, 0.5f, 0.5f), 0.3f);
    }

    /// <summary>
    /// Snaps the camera to the first waypoint, then moves it linearly along the whole path over
    /// time seconds. iTween calls the method named by complete on this GameObject when the move
    /// ends.
    /// </summary>
    void PlayiTweenPathAnimation(Transform[] path, bool isPositive, float time, string complete)
    {
        SetCameraStartPos(path);
        Hashtable hash = new Hashtable();
        hash.Add("path", path);
        hash.Add("time", time);
        hash.Add("easetype", iTween.EaseType.linear);
        hash.Add("oncomplete", complete);
        hash.Add("oncompletetarget", gameObject);
        iTween.MoveTo(BattleCamera, hash);
    }

    void OnDrawGizmos()
    {
        iTween.DrawPath(LuckyPath);
        iTween.DrawPath(WinerPath);
        iTween.DrawPath(SideViewPath);
    }

    /// <summary>
    /// Re-aims the camera each frame while a target is set, so the path moves only drive its
    /// position.
    /// </summary>
    void LateUpdate()
    {
        if (LookTarget != null)
        {
            BattleCamera.transform.LookAt(LookTarget.transform);
        }
    }

    void RecoveryCamera()
    {
        if (IsAtkCamera)
        {
            BattleCamera.transform.position = AtkCameraPosition;
            BattleCamera.transform.rotation = AtkCameraRotation;
        }
        else
        {
            BattleCamera.transform.position = DefCameraPosition;
            BattleCamera.transform.rotation = DefCameraRotation;
        }
    }

    /// <summary>
    /// Hides the HP bar, which LuckyComplete shows again. The attacker seat flies the original
    /// lucky path and any other seat the mirrored one. Needs the page that EnterBattle shows.
    /// </summary>
    public void PlayLucky(int seatId)
    {
        mBattleMainPage.HideHpBar();
        BattleManager battleMgr = Singleton<FightSvc>.Instance.GetBattleMgr();
        if (battleMgr.Atker.SeatId == seatId)
        {
            SetTarget(AtkTargetGo);
            PlayiTweenPathAnimation(LuckyPath, false, 0.5f, string.Empty);
        }
        else
        {
            SetTarget(DefTargetGo);
            PlayiTweenPathAnimation(XSymmetryLuckyPath, false, 0.5f, string.Empty);
        }
    }

    /// <summary>
    /// Unlike the lucky shot, the attacker gets the mirrored side path here and the defender the
    /// original one.
    /// </summary>
    public void PlaySideView(int seatId, float time)
    {
        BattleManager battleMgr = Singleton<FightSvc>.Instance.GetBattleMgr();
        SetTarget(CenterTargetGo);

        if (battleMgr.Atker.SeatId == seatId)
        {
            PlayiTweenPathAnimation(XSymmetrySideViewPath, false, time, string.Empty);
        }
        else
        {
            PlayiTweenPathAnimation(SideViewPath, false, time, string.Empty);
        }
    }

    /// <summary>
    /// Stops tracking and snaps back to the role's saved pose.
    /// </summary>
    public void BeHurtComplete()
    {
        SetTarget(null);
        RecoveryCamera();
    }

    public void LuckyComplete()
    {
        mBattleMainPage.ShowHpBar();
        SetTarget(null);
        RecoveryCamera();
    }

    /// <summary>
    /// A two-second shot that uses the mirrored path for the attacker and the original for the
    /// other seat, and ends in WinerComplete.
    /// </summary>
    void SetPlayWiner(int seatId)
    {
        BattleManager battleMgr = Singleton<FightSvc>.Instance.GetBattleMgr();
        if (battleMgr.Atker.SeatId == seatId)
        {
            SetTarget(AtkTargetGo);
            PlayiTweenPathAnimation(XSymmetryWinerPath, false, 2, "WinerComplete");
        }
        else
        {
            SetTarget(DefTargetGo);
            PlayiTweenPathAnimation(WinerPath, false, 2, "WinerComplete");
        }
    }

    /// <summary>
    /// Invoked by iTween by name. It only drops the look target, leaving the camera where the path
    /// ended.
    /// </summary>
    void WinerComplete()
    {
        SetTarget(null);
    }

    public void Test()
    {
        PlaySideView(2, 0.5f);
    }
}
