/*
 * Runs the bar dice-guessing scene. Start hides both bar cameras and reports the bar map as ready
 * to Fight3DWorldMgr. EnterBar then turns on the cameras, bar music and UI, and spawns a character
 * for DiceSeatId plus a boss model; ExitBar turns them back off. The seated character is rebuilt
 * on every entry and destroyed on exit, while the boss is kept and only returned to idle. Dice
 * faces come from BarDicePointList and are redrawn on entry and on each UpDataBarReadyGuess event.
 */
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using System;
using System.Collections.Generic;
using UnityEngine;

class BarMapView : RegisterBehaviour
{
    public GameObject BarCamera;
    public GameObject DiceCamera;
    /// <summary>
    /// Slot i shows BarDicePointList[i], so this array needs at least as many entries as that list.
    /// </summary>
    public StaticDiceScript[] Dice;

    /// <summary>
    /// Only x goes through GetPosByScreenScale; y and z are used as they are.
    /// </summary>
    readonly Vector3 PLAYER_POS = new Vector3(2.9f, -1.58f, 3.18f);
    readonly Vector3 PLAYER_ROTATION = new Vector3(0, 38, 1);

    readonly Vector3 BOSS_POS = new Vector3(-2.9f, -1.58f, 3.18f);
    readonly Vector3 BOSS_ROTATION = new Vector3(0, 138, 1.92f);

    FightPlayerView mPlayer;

    /// <summary>
    /// Created on the first EnterBar and reused by every later entry.
    /// </summary>
    ChaFbx mBoss;

    public override void Register()
    {
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.UpDataBarReadyGuess, OnBarReadyGuessEvent);
    }

    public override void UnRegister()
    {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.UpDataBarReadyGuess, OnBarReadyGuessEvent);
    }

    void Start()
    {
        BarCamera.SetActive(false);
        DiceCamera.SetActive(false);
        Debug.Log("fightscene is ready ? [BarMap is ready]");
        Fight3DWorldMgr.Instance.SetReadyStatus(Fight3DWorldMgr.EReadyType.Bar);
    }

    public void EnterBar()
    {
        BarCamera.SetActive(true);
        DiceCamera.SetActive(true);
        Fight3DWorldMgr.Instance.PlayBarMusic();
        ShowUI();
        mPlayer = CreatePlayer(Singleton<FightSvc>.Instance.GetBarMgr().DiceSeatId);
        mPlayer.transform.localPosition = new Vector3(GetPosByScreenScale(PLAYER_POS.x), PLAYER_POS.y, PLAYER_POS.z);
        mPlayer.transform.rotation = Quaternion.Euler(PLAYER_ROTATION.x, PLAYER_ROTATION.y, PLAYER_ROTATION.z);

        if (mBoss == null)
        {
            mBoss = CreateBarBossPlayer();
            mBoss.transform.localPosition = new Vector3(GetPosByScreenScale(BOSS_POS.x), BOSS_POS.y, BOSS_POS.z);
            mBoss.transform.rotation = Quaternion.Euler(BOSS_ROTATION.x, BOSS_ROTATION.y, BOSS_ROTATION.z);
        }

        RefreshStaticDice();
    }

    public void ExitBar()
    {
        BarCamera.SetActive(false);
        DiceCamera.SetActive(false);
        Fight3DWorldMgr.Instance.PlayBackGroundMusic();
        DestroyPlayer();
        HideUI();
        // The boss is not destroyed, only put back to idle for the next EnterBar.
        mBoss.Idle();
    }

    void ShowUI()
    {
        FightPageMgr.Instance.Show<BarMainPage>(null, FightPageMgr.EPageContent.Bottom);
        FightPageMgr.Instance.SetHeadPageActive(false);
        FightPageMgr.Instance.Hide<SimpleChaDetailPage>();
    }

    void HideUI()
    {
        FightPageMgr.Instance.Hide<BarMainPage>();
        FightPageMgr.Instance.Hide<BarContinuePage>();
        FightPageMgr.Instance.Hide<BarBigOrSmallPage>();
        FightPageMgr.Instance.SetHeadPageActive(true);
    }

    public void RefreshStaticDice()
    {
        List<int> list = Singleton<FightSvc>.Instance.GetBarMgr().BarDicePointList;

        for (int i = 0; i < list.Count; i++)
        {
            Dice[i].SetData(list[i]);
        }
    }

    /// <summary>
    /// Takes a pooled view, binds it to the seat's fight model with the bar camera and BarRoom,
    /// moves the whole hierarchy to the Bar layer and parents it here keeping its local values.
    /// </summary>
    FightPlayerView CreatePlayer(int seatId)
    {
        var fightPlayer = GameObjectPoolManager.Instance.NewFightPlayer();
        fightPlayer.Init(Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(seatId), Vector3.zero, BarCamera.transform, Fight_RoomType.BarRoom);
        Singleton<ActivitySvc>.Instance.Dress_黑化魔王(Singleton<LobbySvc>.Instance.CurDeskModel, Singleton<LobbySvc>.Instance.GetSeaterModel(seatId), fightPlayer.ChaFbx);
        Singleton<HelpSvc>.Instance.SetLayerWithAllChild(fightPlayer.gameObject, (int)ELayer.Bar);
        fightPlayer.transform.SetParent(transform, false);
        fightPlayer.SetPlayerRotation(Quaternion.Euler(0, 180, 0)); 
        fightPlayer.HideHeadAnimation();
        return fightPlayer;
    }

    ChaFbx CreateBarBossPlayer()
    {
        // The value 30 picks both the model that is added and the CharacterCfgCollection row it is
        // initialised from.
        var addChaFbx = Singleton<HelpSvc>.Instance.AddChaFbx(30, transform);
        addChaFbx.Init(Singleton<Acme.Configs.Rich.Mgr.CharacterCfgCollection>.Instance.GetCfgRow(30), null, null);
        Singleton<HelpSvc>.Instance.SetLayerWithAllChild(addChaFbx.gameObject, (int)ELayer.Bar);
        return addChaFbx;
    }

    void DestroyPlayer()
    {
        Destroy(mPlayer.gameObject);
        mPlayer = null;
    }

    void OnBarReadyGuessEvent(EventBaseData data)
    {
        RefreshStaticDice();
    }

    public void GuessWin()
    {
        mBoss.ModelWin(null, "ladywin3");
    }
    public void GuessLoose()
    {
        mBoss.ModelWin(null, "ladylose3");
    }

    /// <summary>
    /// Keeps the sign of pos and returns pos * (width/height) / 1.775, capped at |pos|. At 16:9
    /// (about 1.778), 2.9 stays 2.9. At 4:3 (about 1.333), -2.9 becomes about -2.18.
    /// </summary>
    float GetPosByScreenScale(float pos)
    {
        int xDir = pos > 0 ? 1 : -1;
        float maxX = 1.775f;
        float screenScale = 1f * Screen.width / Screen.height;
        return xDir * (float)Math.Min(Math.Abs(pos) * screenScale / maxX, Math.Abs(pos));
    }
}
