/*
 * Plays a fight tutorial as a list of configured steps. GuideCheck picks the first guide for a
 * carbon id that is not yet stored locally as passed, and GuideStart shows its first step. Each
 * click on the overlay calls GuideNext, which closes the step and shows the next. Every shown and
 * finished step is broadcast through the fight notification center, and each finished step is
 * reported to the statistics service. A breakpoint step is not shown automatically: the flow waits
 * for GoOn, and SetBreakPointCllback registers a one-shot action for when the current step
 * finishes.
 */
using System.Collections.Generic;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UnityEngine;
using Acme.Client.Svc;
using System;

/// <summary>
/// 对战 - 新手引导
/// </summary>
public class FightNewGuide : MonoBehaviour
{
    #region Life cycle

    [SerializeField]
    public AudioSource _AudioSource;

    [SerializeField]
    private GuideManager _Guide;

    int mCurGuideIdx;
    string mCurGuideName;
    bool mIsGuiding;

    List<ClientFightGuideCfg> mCurGuideCfgList = new List<ClientFightGuideCfg>();
    #endregion

    /// <summary>
    /// 获取当前引导配置
    /// </summary>
    /// <returns></returns>
    public ClientFightGuideCfg GetCurGuideCfg()
    {
        return mCurGuideCfgList[mCurGuideIdx];
    }

    /// <summary>
    /// 当前是否处于直接引导中
    /// </summary>
    /// <returns></returns>
    public bool IsGuiding()
    {
        return mIsGuiding;
    }

    /// <summary>
    /// 检测新手引导
    /// </summary>
    public void GuideCheck(int CarbonId)
    {
        var guideCfgMap = Singleton<ClientFightGuideCfgCollection>.Instance.GetMap(CarbonId);

        if (guideCfgMap == null)
        {
            //当前没有引导
            return;
        }

        // Only one guide starts per check: the first unpassed one in the map's enumeration order.
        foreach (var kv in guideCfgMap)
        {
            var guideName = kv.Key;

            if (IsPassedGuide(guideName) == false)
            {
                GuideStart(guideName, kv.Value);
                break;
            }
        }
    }

    /// <summary>
    /// 开始引导
    /// </summary>
    /// <param name="guideName"></param>
    /// <param name="cfgList"></param>
    public void GuideStart(string guideName, List<ClientFightGuideCfg> cfgList)
    {
        mBreakPointCallback = null;
        mCurGuideName = guideName;
        mCurGuideCfgList = cfgList;
        mCurGuideIdx = 0;
        GoOn();
        // This is set after GoOn, so IsGuiding is still false while the first step is being shown.
        mIsGuiding = true;
    }

    Action mBreakPointCallback;
    public void SetBreakPointCllback(Action cb)
    {
        mBreakPointCallback = cb;
    }
    /// <summary>
    /// 引导下一步
    /// </summary>
    public void GuideNext()
    {
        _Guide.gameObject.SetActive(false);

        //发送下一步
        Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.FightNewGuideFinish, new FightNewGuideFinishEventData
        {
            Cfg = mCurGuideCfgList[mCurGuideIdx]
        });

        // The callback runs once and is then cleared, so it never fires for a later step.
        if (mBreakPointCallback != null)
        {
            mBreakPointCallback();
            mBreakPointCallback = null;
        }

        var cfg = mCurGuideCfgList[mCurGuideIdx];
        string elementArgs = string.Format("zdyd_{0}_{1}_{2}_{3}", cfg.ID, cfg.CarbonId, cfg.Name, cfg.Step);
        Singleton<StatisticsSvc>.Instance.ReqReportPlayerAction(new ReportPlayerAction(elementArgs));

        mCurGuideIdx++;

        // CanPassStep is read from the first step only. With CanPassStep 2, the guide is stored as
        // passed once the second step finishes, even if more steps remain.
        if (mCurGuideIdx == mCurGuideCfgList[0].CanPassStep)
        {
            //记录
            PassedGuide(mCurGuideName);
        }

        if (mCurGuideIdx >= mCurGuideCfgList.Count)
        {
            // GuideFinish hides the overlay and clears mIsGuiding; mCurGuideIdx is left equal to
            // the list count.
            GuideFinish();
            return;
        }


        // A breakpoint step waits for an outside GoOn call instead of showing right away.
        if (mCurGuideCfgList[mCurGuideIdx].IsBreakPoint)
        {
            return;
        }

        GoOn();
    }

    /// <summary>
    /// 继续引导
    /// </summary>
    public void GoOn()
    {
        GuideParame param = CreateGuideParame(mCurGuideCfgList[mCurGuideIdx]);

        _Guide.gameObject.SetActive(true);

        _Guide.SetData(param);

        Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.FightNewGuideStart, new FightNewGuideStartEventData
        {
            Cfg = mCurGuideCfgList[mCurGuideIdx]
        });

        PlaySound(mCurGuideCfgList[mCurGuideIdx].Sound);
    }

    /// <summary>
    /// 引导完成
    /// </summary>
    public void GuideFinish()
    {
        _Guide.gameObject.SetActive(false);

        mIsGuiding = false;
    }

    /// <summary>
    /// 判断是否引导过
    /// </summary>
    /// <param name="guideName"></param>
    /// <returns></returns>
    public bool IsPassedGuide(string guideName)
    {
        bool result = false;
        // Any non-empty stored value counts as passed.
        if (!string.IsNullOrEmpty(Singleton<LocalSvc>.Instance.GetNewFightGuide(guideName)))
        {
            result = true;
        }

        return result;
    }

    /// <summary>
    /// 记录已经经过了这个引导
    /// </summary>
    /// <param name="guideName"></param>
    public void PassedGuide(string guideName)
    {
        Singleton<LocalSvc>.Instance.SetNewFightGuide(guideName);
    }

    /// <summary>
    /// 创建引导参数
    /// </summary>
    /// <param name="cfg"></param>
    /// <returns></returns>
    private GuideParame CreateGuideParame(ClientFightGuideCfg cfg)
    {
        // The overlay's click handler is GuideNext, which is what advances the steps. Offsets take
        // the first two entries of each config array, with z left at 0.
        GuideParame param = new GuideParame
        {
            GuideType = (EGuideType)cfg.GuideType,

            TargetPath = cfg.TargetPath,

            FingerOffset = new Vector3(cfg.FingerOffset[0], cfg.FingerOffset[1]),

            TipsOffset = new Vector3(cfg.TipsOffset[0], cfg.TipsOffset[1]),

            TipsStr = cfg.TipsStr,

            ClickedEvent = GuideNext,

            IsNeedScreenBtn = cfg.IsNeedScreenBtn,

            IsHightLight = cfg.IsHighLight,

            Sound = cfg.Sound,

            IsNeedBlackScreen = cfg.IsNeedBlackScreen
        };

        return param;
    }

    /// <summary>
    /// 播放声音
    /// </summary>
    public void PlaySound(string audioClipName)
    {
        // The source is stopped first, so a missing clip still silences the previous guide sound.
        _AudioSource.Stop();

        // Clips load by name from the Resources Sound folder; an unknown name simply returns.
        var audioClip = Resources.Load("Sound/" + audioClipName, typeof(AudioClip)) as AudioClip;

        if (audioClip == null)
        {
            return;
        }

        float soundVol = AudioManager.Instance.GetSoundVol();

        _AudioSource.clip = audioClip;

        _AudioSource.volume = soundVol;

        _AudioSource.Play();
    }
}
