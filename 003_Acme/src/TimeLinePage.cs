/*
 * Shows a countdown while the local player may act on the fight's current wait option. Register
 * subscribes to the wait-option, cancel and add-time events. A wait or add-time event starts a
 * once-per-second SecondUpdate tick toward the option's expiry, or calls End if this seat may not
 * act. At ten seconds or fewer the text turns red and a looping countdown sound plays; above that
 * the sound is paused. End hides the text, stops the tick and the sound, and resets the colour.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Server.Common;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Svc;
using System;

internal class TimeLinePage : PageBase
{
    [SerializeField]
    Text _CountDownText;

    [SerializeField]
    Image _TimeLinePro;

    [SerializeField]
		Animator _Anim;
	
    DateTime EndTime;

	TimeSpan DurationTime;

    DateTime BeginTime;

    AudioSource _AudioSource;

    string mCurTrigger = string.Empty;

    /// <summary>
    /// Enter runs once from Start with null data, so the countdown text begins hidden.
    /// </summary>
    void Start()
    {
        Enter(null);
    }

    #region 覆写方法
    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
			

        _CountDownText.gameObject.SetActive(false);
    }

    public override void Register()
    {
        FightNotificationCenter.Instance.AddListener(EFightEventId.WaitOption, OnWaitOptionEvent);
        FightNotificationCenter.Instance.AddListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
        FightNotificationCenter.Instance.AddListener(EFightEventId.WaitOptionAddTime, OnWaitOptionEvent);
    }

    public override void UnRegister()
    {
        FightNotificationCenter.Instance.RemoveListener(EFightEventId.WaitOption, OnWaitOptionEvent);
        FightNotificationCenter.Instance.RemoveListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
        FightNotificationCenter.Instance.RemoveListener(EFightEventId.WaitOptionAddTime, OnWaitOptionEvent);
    }

    #endregion

    void OnWaitOptionCancelEvent(EventBaseData data)
    {
        End();
    }

    void OnWaitOptionEvent(EventBaseData data)
    {
        ClientCmd.WaitOption WaitOption = FightSvc.Instance.WaitOp;

        if (!WaitOption.IsCanOperationPlayer(FightSvc.Instance.GetSelfSeatId()))
        {
            End();
        }
        else
        {
            // ExpireTimestamp is read as DateTime ticks, and the time left is measured against
            // TimeSvc's clock.
            EndTime = new DateTime(WaitOption.ExpireTimestamp);
            BeginTime = TimeSvc.Instance.Now();
            DurationTime = EndTime - BeginTime;

            Begin();
        }
    }

    void Begin()
    {
        _CountDownText.gameObject.SetActive(true);
        // Repeats by method name: the first tick runs immediately, then one every second.
        InvokeRepeating("SecondUpdate", 0f, 1f);
    }

    void End()
    {
        _CountDownText.gameObject.SetActive(false);
        CancelInvoke("SecondUpdate");
		
        if (_AudioSource != null)
        {
            _AudioSource.Stop();
        }

        _CountDownText.color = new Color(255, 255, 255);
    }

    void SecondUpdate()
    {
        // One second is taken off before flooring; for example, 12.4 s remaining gives 11.4, which
        // shows as 11.
        double left = (EndTime - TimeSvc.Instance.Now()).TotalSeconds;
        left--;

        int showCount = (int)(Math.Floor(left));
        _CountDownText.text = showCount.ToString();

        if (showCount <= 10)
        {
            // The sound clip is loaded and the looping source created only once; later ticks only
            // restart it when it isn't playing.
            if (_AudioSource == null)
            {
                AudioClip ac = Resources.Load("Sound/CountDownTime", typeof(AudioClip)) as AudioClip;
                _AudioSource = AudioManager.Instance.PlayLoop(ac, transform);
            }

            if (!_AudioSource.isPlaying)
            {
                _AudioSource.volume = AudioManager.Instance.GetSoundVol();
                _AudioSource.Play();
            }

            _CountDownText.color = new Color(255, 0, 0);
        }
        else
        {
            if (_AudioSource != null && _AudioSource.isPlaying)
            {
                _AudioSource.Pause();
            }

            _CountDownText.color = new Color(255, 255, 255);
        }
    }

    void OnTimeLineUpdata(float value)
    {
        _TimeLinePro.fillAmount = value;
    }

    /// <summary>
    /// Fires a trigger only when it differs from the last one set, so the same trigger twice in a
    /// row is ignored.
    /// </summary>
    void SetAnim(string trigger)
    {
        if (trigger != mCurTrigger)
        {
            mCurTrigger = trigger;
            _Anim.SetTrigger(trigger);
        }
    }
}
