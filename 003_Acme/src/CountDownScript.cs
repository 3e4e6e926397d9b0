/*
 * Drives a Text label as a countdown to Param.TargetTime, ticking once a second from Init against
 * TimeSvc's clock. Each tick either writes and reports the time left, or, once the target has
 * passed, shows the end text, stops ticking and fires the time-up callback once.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using Acme.Client.Svc;
using Acme.Server.Common;

[RequireComponent(typeof(Text))]
public class CountDownScript : MonoBehaviour
{
    protected Text _LeftTimeLabel;
    protected Param mParam;




    void Awake()
    {
        _LeftTimeLabel = GetComponent<Text>();
    }


    /// <summary>
    /// Stops ticking when disabled unless the caller asked the countdown to keep running.
    /// </summary>
    protected virtual void OnDisable()
    {
        if (mParam == null)
        {
            return;
        }
        if (mParam.StillRunOnDisable == false)
        {
            CancelInvoke();
        }
    }



    public void Reset(string defultStr = "")
    {
        CancelInvoke();
        _LeftTimeLabel.text = defultStr;
    }


    public void Init(Param param)
    {
        mParam = param;
        Reset();
        // Zero delay runs the first tick at once, so the label fills without waiting a second.
        InvokeRepeating("RunPerS", 0f, 1f);
    }


    private void RunPerS()
    {
        DateTime now = Singleton<TimeSvc>.Instance.Now();
        // Strict test: at exactly the target time, one tick still shows zero left.
        if (now > mParam.TargetTime)
        {
            if (mParam.OnTimeUpStr != null)
            {
                _LeftTimeLabel.text = mParam.OnTimeUpStr;
            }
            // Cancelled before the callback runs, so a callback that calls Init starts a fresh
            // countdown.
            CancelInvoke();

            if (mParam.OnTimeUpCb != null)
            {
                mParam.OnTimeUpCb();
            }
        }
        else
        {
            TimeSpan timeLeft = mParam.TargetTime - now;
            if (mParam.toStringFunc != null)
            {
                _LeftTimeLabel.text = mParam.toStringFunc(timeLeft);
            }

            if (mParam.InvokePers != null)
            {
                mParam.InvokePers(timeLeft);
            }
        }
    }



    public class Param
    {
        public DateTime TargetTime;
        public Func<TimeSpan, string> toStringFunc = (timeSpan) => { return Singleton<HelpSvc>.Instance.GetFormatTimeSpan(timeSpan); };
        public string OnTimeUpStr;
        public Action OnTimeUpCb;
        public bool StillRunOnDisable;
        public Action<TimeSpan> InvokePers;
    }
}
