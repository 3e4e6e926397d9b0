/*
 * Runs fight commands one at a time. After StartLoop and a half-second delay, each Update dequeues
 * the next command from the fight service while none is marked executing. Before each command it
 * picks a time scale from how close the local player's next waiting option command is to expiring.
 * StopLoop, also called on destroy, halts the loop and any pending start.
 */
using System.Collections;
using Acme.Server.Common;
using Acme.Client.Svc;
using ClientCmd;
using UnityEngine;

/// <summary>
/// 对战循环, 用于驱动每场对战的执行
/// </summary>
class FightLoop : MonoBehaviour
{
    static FightLoop instance = null;
    bool isExecuting;
    bool isStart;

    bool mIgnoreTimeScale;

    public static FightLoop Instance
    {
        get
        {
            return instance;
        }
    }

    void Awake()
    {
        // Only the first instance is kept; a later duplicate destroys its whole game object.
        if (instance != null && instance != this)
        {
            Destroy(this.gameObject);
        }
        else
        {
            instance = this;
        }
    }

    public bool IsExecuting
    {
        get
        {
            return isExecuting;
        }
        set
        {
            isExecuting = value;
        }
    }

    public void IgnoreTimeScale()
    {
        Singleton<HelpSvc>.Instance.ResetTimeScale_Normal();
        mIgnoreTimeScale = true;
    }

    public void StartLoop()
    {
        mIgnoreTimeScale = false;
        // The delay plus one extra frame lets the scene settle before the first command runs.
        StartCoroutine(DelayStart());
    }

    IEnumerator DelayStart()
    {
        yield return new WaitForSeconds(0.5f);//等待稳定，防丢第一个被动卡
        yield return null;
        Debug.Log("fightscene is ready ? [LastStep StartLoop]");
        isStart = true;
    }

    public void StopLoop()
    {
        isStart = false;
        StopAllCoroutines();
    }

    public void ExecuteCmd()
    {
        // Nothing in this class clears the flag, so the next command runs only after IsExecuting
        // is set back to false through the property.
        if (isExecuting)
            return;

        if (Singleton<FightSvc>.Instance.CmdCount() <= 0)
            return;

        isExecuting = true;
        var cmd = Singleton<FightSvc>.Instance.CmdDequeue();
        SetTimeScale();
        cmd.Execute();
    }

    void SetTimeScale()
    {
        // Solo story mode and IgnoreTimeScale both leave the current time scale as it is.
        if (Singleton<LobbySvc>.Instance.Pattern == Acme.Protoes.Lobby_LobbyPattern.SoloStory)
            return;

        if (mIgnoreTimeScale)
            return;

        var isClose = false;
        var optionCmd = Singleton<FightSvc>.Instance.GetFirstWaitCmd_AboutSelf_BehindCurCmd();
        if (null != optionCmd)
        {
            // ExpireTimestamp is read as DateTime ticks. An option expiring in 20 seconds selects
            // the Catch scale; one 30 seconds away selects the Base scale.
            isClose = (new System.DateTime(optionCmd.CommandData.ExpireTimestamp) - Singleton<TimeSvc>.Instance.Now()).TotalSeconds < 25;
        }

        if (isClose)
        {
            AppEnv.Instance.TimeScale = HelpSvc.TimeScale_Fight_MultiPlayer_Catch;
        }
        else
        {
            AppEnv.Instance.TimeScale = HelpSvc.TimeScale_Fight_MultiPlayer_Base;
        }
    }

    void Start()
    {
        Debug.Log("fightscene is ready ? [FightLoop is ready]");
        Fight3DWorldMgr.Instance.SetReadyStatus(Fight3DWorldMgr.EReadyType.FightLoop);
    }

    void Update()
    {
        if (isStart)
        {
            ExecuteCmd();
        }
    }

    void OnDestroy()
    {
        StopLoop();
    }
}
