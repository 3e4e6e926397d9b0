/*
 * Shows the win condition and the round limit before a fight, then swaps to the "GO" display and
 * closes. Enter starts a two-phase coroutine: WinCdtDurationTime seconds on the condition view,
 * then GoDurationTime seconds on "GO", 4 seconds in total. After that it calls the
 * UIData.PreFightWinConditionData callback and exits. The images are loaded from Resources by
 * building a path from the condition type and the round count.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Client.Svc;
using Acme.Server.Common;
using System.Collections.Generic;
using System;
using static Acme.Configs.Rich.WinCondi;
using Acme.Client;

/// <summary>
/// 准备战斗页面
/// </summary>
class PreFightWinConditionPage : PageBase
{
    [SerializeField]
    private GameObject _WinCdtMoveGo;
    [SerializeField]
    private GameObject _GoMoveGo;
    [SerializeField]
    private Image _WinConditionImage;
    [SerializeField]
    private Image _MaxRoundImage;

    private readonly float WinCdtDurationTime = 2.0f;
    private readonly float GoDurationTime = 2.0f;
    private readonly string WIN_CONDITION_IMAGE_PATH = "Textures/Fight/PerFight/WinCondition_";
    private readonly string MAX_ROUND_IMAGE_PATH = "Textures/Fight/PerFight/RoundNum_";

    public override void Register()
    {

    }

    public override void UnRegister()
    {

    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        // The timed exit starts before the config lookup, so the page still closes and calls back
        // even when the early return below is taken.
        StartCoroutine(DelayExit());

        // Outside SoloStory the condition stays None and only the round count comes from FightSvc.
        ECondiType condi = ECondiType.None;
        Int32 maxRound = 0;
        if (LobbySvc.Instance.Pattern == Lobby_LobbyPattern.SoloStory) //单人模式
        {
            int carbonId = FightSvc.Instance.GetCurCarbonId();

            CarbonInfo cfg = CarbonCfgCollection.Instance.GetCfgRow(carbonId);
            if (cfg == null)
            {
                // Without a carbon config the sprites are left as they were.
                return;
            }

            condi = cfg.CarbonWinCondi.CondiType;
            maxRound = cfg.MaxTurn;
        }
        else
        {
            maxRound = FightSvc.Instance.MaxTurn;
        }

        // The enum's integer value is appended to the path; a condition with value 3 loads
        // "Textures/Fight/PerFight/WinCondition_3". A sprite that is not found leaves the current
        // image in place.
        Sprite sptcondi = Resources.Load<Sprite>(WIN_CONDITION_IMAGE_PATH + (int)condi);
        if (sptcondi != null)
        {
            _WinConditionImage.sprite = sptcondi;
        }
        // The round image works the same way: a limit of 20 turns loads "RoundNum_20".
        Sprite sptround = Resources.Load<Sprite>(MAX_ROUND_IMAGE_PATH + maxRound);
        if (sptround != null)
        {
            _MaxRoundImage.sprite = sptround;
        }
    }

    System.Collections.IEnumerator DelayExit()
    {
        yield return new WaitForSeconds(WinCdtDurationTime);
        this._WinCdtMoveGo.SetActive(false);
        this._GoMoveGo.SetActive(true);
        yield return new WaitForSeconds(GoDurationTime);
        InvokeCallback();
        Exit();
    }

    void InvokeCallback()
    {
        var tData = Data as UIData.PreFightWinConditionData;
        if (tData != null && tData.Cb != null)
        {
            tData.Cb();
            tData.Cb = null;
        }
    }
}
