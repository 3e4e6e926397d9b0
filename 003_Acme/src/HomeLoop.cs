/*
 * Runs the home command queue one command at a time. After StartLoop's short delay, each Update
 * takes the next command from HomeSvc and executes it, setting IsExecuting so no other command
 * starts until that command clears the flag, as the dice and walk commands do when their
 * animations end.
 */
using Acme.Client.Svc;
using Acme.Server.Common;
using AcmeFramework;
using ClientCmd;
using System.Collections.Generic;
using UnityEngine;

class HomeLoop : MonoBehaviour
{
    private static HomeLoop instance = null;
    private bool isExecuting;
    private bool isStart;

    public static HomeLoop Instance
    {
        get
        {
            return HomeLoop.instance;
        }
    }

    void Awake()
    {
        // A second HomeLoop destroys its own GameObject, and the first stays as Instance.
        if (HomeLoop.instance != null && HomeLoop.instance != this)
        {
            GameObject.Destroy(this.gameObject);
        }
        else
        {
            HomeLoop.instance = this;
        }
    }

    public bool IsExecuting
    {
        get { return isExecuting; }
        set { isExecuting = value; }
    }

    /// <summary>
    /// 开始轮训
    /// </summary>
    public void StartLoop()
    {
        StartCoroutine(DelayStart());
    }

    /// <summary>
    /// 延时开始
    /// </summary>
    /// <returns></returns>
    System.Collections.IEnumerator DelayStart()
    {
        // The loop starts half a second plus one frame after StartLoop, and the time scale
        // switches to the home plunder value at that moment.
        yield return new WaitForSeconds(0.5f);
        yield return null;
        isStart = true;
        AppEnv.Instance.TimeScale = HelpSvc.TimeScale_Home_Plunder;
    }

    /// <summary>
    /// 停止轮训
    /// </summary>
    public void StopLoop()
    {
        isStart = false;
        // This also stops a pending DelayStart, so a StopLoop right after StartLoop keeps the loop
        // off.
        StopAllCoroutines();
        Singleton<HelpSvc>.Instance.ResetTimeScale_Normal();
    }

    /// <summary>
    /// 执行命令
    /// </summary>
    public void ExecuteCmd()
    {
        if (isExecuting)
        {
            return;
        }
        if (Singleton<HomeSvc>.Instance.CmdCount() <= 0)
        {
            return;
        }

        // Set before Execute so that a command finishing within the call can clear it there.
        isExecuting = true;
        var cmd = Singleton<HomeSvc>.Instance.CmdDequeue();
        cmd.Execute();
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
