/*
 * Drives one toggle in a list of turn-count choices. Init sets the count, the selection callback
 * and whether the choice is locked. A locked item can't be toggled and is shown gray, and its lock
 * button shows a toast for counts 25, 30, 40 or 99. Turning the toggle on, whether by the user or
 * through SelectIt, passes this item to the callback.
 */
using Acme.Client.Rich.Def;
using System;
using UnityEngine;
using UnityEngine.UI;

class MapSelect_TurnItemScript : MonoBehaviour
{
    [SerializeField]
    private Text _TurnText;
    [SerializeField]
    private Image _ToggleImage;
    [SerializeField]
    private GameObject _LockBtn;

    /// <summary>
    /// Stays 10 until Init sets it.
    /// </summary>
    private int mTurnCnt = 10;
    public int TurnCnt { get { return mTurnCnt; } }

    private Action<MapSelect_TurnItemScript> mSelectedCb;

    void Start ()
    {
        // The listener is attached in Start, so before Start runs, turning the toggle on doesn't
        // call back through this path.
        var toggle = GetComponent<Toggle>();
        toggle.onValueChanged.AddListener(OnToggleValueChanged);
    }

    public void Init(int turnCnt, bool isLockVisible, Action<MapSelect_TurnItemScript> selectedCb)
    {
        mTurnCnt = turnCnt;
        mSelectedCb = selectedCb;
        SetLockVisible(isLockVisible);

        _TurnText.text = string.Format(RichString.X回合, mTurnCnt);

        var toggle = GetComponent<Toggle>();
        toggle.interactable = !isLockVisible;
        _ToggleImage.SetGray(isLockVisible);
    }

    public void OnToggleValueChanged(bool isOn)
    {
        if (isOn)
        {
            RaiseSelectCb();
            AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        }
    }

    public void SelectIt()
    {
        var toggle = transform.GetComponent<Toggle>();
        toggle.isOn = true;
        // The callback is also invoked directly, so the selection is reported even before Start
        // has attached the listener.
        RaiseSelectCb();
    }

    public void SetLockVisible(bool isVisible)
    {
        _LockBtn.gameObject.SetActive(isVisible);
    }

    public void OnLockBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        // Any other count shows no toast.
        if (mTurnCnt == 25)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.MaxTurnNotOpen_25);
        }
        else if (mTurnCnt == 30)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.MaxTurnNotOpen_30);
        }
        else if (mTurnCnt == 40)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.MaxTurnNotOpen_40);
        }
        else if (mTurnCnt == 99)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.MaxTurnNotOpen_99);
        }
    }

    private void RaiseSelectCb()
    {
        // The callback is null until Init is called.
        if (mSelectedCb != null)
        {
            mSelectedCb(this);
        }
    }
}
