/*
 * Edits background-music and sound-effect volume with two sliders. Start subscribes the slider
 * listeners and then loads the stored volumes. Each change is snapped to tenths, shown as a 0–10
 * label and pushed to the audio manager. The values are kept in mBgm and mSound and are written
 * back to local storage only when the page closes.
 */
using Acme.Server.Common;
using System;
using UnityEngine;
using UnityEngine.UI;

class MusicSettingPage : PageBase, IDirectedDestroyAble
{
    [SerializeField]
    private Slider _BGMSlider;
    [SerializeField]
    private Slider _SoundSlider;

    [SerializeField]
    private Text _BGMTxt;
    [SerializeField]
    private Text _SoundTxt;

    /// <summary>
    /// -1 lies outside any volume, so the first SetBGM or SetSound call from Start never hits the
    /// equality early return.
    /// </summary>
    private float mBgm = -1f;
    private float mSound = -1f;

    private void Start()
    {
        _BGMSlider.onValueChanged.AddListener(BGMOnVolChanged);
        _SoundSlider.onValueChanged.AddListener(SoundOnVolChanged);

        SetBGM(Singleton<Acme.Client.Svc.LocalSvc>.Instance.GetBGMVol());
        SetSound(Singleton<Acme.Client.Svc.LocalSvc>.Instance.GetSoundVol());
    }

    private void BGMOnVolChanged(float val)
    {
        SetBGM(val);
    }

    private void SetBGM(float val)
    {
        if (val == mBgm)
        {
            return;
        }
        mBgm = val;

        // Snaps to one decimal with Math.Round's default banker's rounding. For example, 0.46
        // gives 0.5 and label 5, while 0.25 gives 2.5, which rounds to 2, so 0.2.
        val = (float)Math.Round(val * 10) / 10;
        _BGMSlider.value = val;

        var txt = (val * 10).ToString();
        // Volume is applied only when the shown tenth changes, so small drags inside one step
        // cause no audio call.
        if (_BGMTxt.text == txt)
        {
            return;
        }
        _BGMTxt.text = txt;
        AudioManager.Instance.SetBGMVol(val);
    }

    private void SoundOnVolChanged(float val)
    {
        SetSound(val);
    }

    private void SetSound(float val)
    {
        if (val == mSound)
        {
            return;
        }
        mSound = val;

        val = (float)Math.Round(val * 10) / 10;
        _SoundSlider.value = val;

        var txt = (val * 10).ToString();
        if (_SoundTxt.text == txt)
        {
            return;
        }
        _SoundTxt.text = txt;

        // Played after the volume is set, so it sounds at the new level and only once per
        // displayed step.
        AudioManager.Instance.SetSoundVol(val);
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
    }

    public void OnCloseBtnClicked()
    {
        _BGMSlider.onValueChanged.RemoveListener(BGMOnVolChanged);
        _SoundSlider.onValueChanged.RemoveListener(SoundOnVolChanged);

        Singleton<Acme.Client.Svc.LocalSvc>.Instance.SetBGMVol(mBgm);
        Singleton<Acme.Client.Svc.LocalSvc>.Instance.SetSoundVol(mSound);
        Destroy(gameObject);
    }

    public void DirectedDestroy()
    {
        OnCloseBtnClicked();
    }

    public override void Register()
    {
    }

    public override void UnRegister()
    {
    }
}
