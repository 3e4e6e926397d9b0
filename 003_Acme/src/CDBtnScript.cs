/*
 * Adds a cooldown to a Button: after a click whose callback returns true, the button is disabled
 * for _CDSeconds, measured against TimeSvc's clock. Update then shows the remaining fraction on
 * the fill image and whole seconds in the text. Init supplies the callback and resets the display.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using Acme.Server.Common;
using Acme.Client.Svc;

public class CDBtnScript : MonoBehaviour {
    [SerializeField]
    private int _CDSeconds;
    [SerializeField]
    private Image _CdProImage;
    [SerializeField]
    private Text _CDText;

    DateTime mTargetDate;
    Func<bool> mCbOnClicked = null;
    Button mBtn;
    bool mIsCd = false;

    void Awake()
    {
        mBtn = GetComponent<Button>();
        mBtn.onClick.AddListener(() => { OnClicked(); });

    }

    public void Init(Func<bool> onClickCb)
    {
        mCbOnClicked = onClickCb;
        Reset();
    }

    public void Reset()
    {
        CancelInvoke();
        iTween.Stop(gameObject);
        _CdProImage.fillAmount = 0;
        _CDText.text = string.Empty;
        mBtn.interactable = true;
    }

    // Update is called once per frame
    void Update () {

        if (!mIsCd)
        {
            return;
        }

        DateTime now = Singleton<TimeSvc>.Instance.Now();
        if (now >= mTargetDate)
        {
            _CDText.text = string.Empty;
            _CdProImage.fillAmount = 0;
            mBtn.interactable = true;
            mIsCd = false;
            return;
        }
        TimeSpan left = (mTargetDate - now);

        // The fill shrinks from 1 toward 0, e.g. 2.5 s left of 10 gives 0.25, and the text shows 2
        // because the seconds are truncated.
        _CdProImage.fillAmount = (float)(left.TotalSeconds / _CDSeconds);
        _CDText.text = GetLeftStr(left);
    }

    void OnClicked()
    {
        if (mCbOnClicked == null)
            return;

        // A false return leaves the button clickable with no cooldown, so the callback can reject
        // a click.
        if (!mCbOnClicked())
            return;

        mBtn.interactable = false;
        // The target time is fixed at click time, so Update compares against an absolute end
        // rather than counting frames.
        mTargetDate = Singleton<TimeSvc>.Instance.Now().AddSeconds(_CDSeconds);
        mIsCd = true;
    }

    public string GetLeftStr(TimeSpan ts)
    {
        return ((int)ts.TotalSeconds).ToString();
    }
}
