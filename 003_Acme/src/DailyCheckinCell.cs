/*
 * Shows one check-in reward. Setting Status toggles the received and claimable images. SetData
 * shows an item icon for the award, and the config overload also shows a double marker once the
 * player's VIP level reaches the row's VipDouble. Receive runs a short claim animation with a
 * sound.
 */
using System.Collections;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

public class DailyCheckinCell : MonoBehaviour
{
    [SerializeField]
    private Image _ReceivedImage;
    [SerializeField]
    private Image _ReceiveAbleImage;
    [SerializeField]
    private Transform _ItemParent;
    [SerializeField]
    private Text _DayCountText;
    [SerializeField]
    private GameObject _PlayAnimationGo;
    
    /// <summary>
    /// This field is not serialized; Awake looks for a child named DoubleGo and leaves the field
    /// null if there is none, which is why SetDouble checks for null.
    /// </summary>
    private GameObject _DoubleGo;

    private EAchieveStatus mStatus;
    public EAchieveStatus Status
    {
        get
        {
            return mStatus;
        }
        set
        {
            mStatus = value;
            // NoReceive hides both images.
            _ReceivedImage.gameObject.SetActive(mStatus == EAchieveStatus.Received);
            _ReceiveAbleImage.gameObject.SetActive(mStatus == EAchieveStatus.CanReceive);
        }
    }

    private void Awake()
    {
        var t = transform.Find("DoubleGo");
        if (t)
        {
            _DoubleGo = t.gameObject;
        }  

        SetTitle(string.Empty);
        SetDouble(false);

        _PlayAnimationGo.SetActive(false);
    }

    public void SetTitle(string title)
    {
        _DayCountText.text = title;
    }

    public void SetDouble(bool isDouble)
    {
        if (_DoubleGo != null)
        {
            _DoubleGo.SetActive(isDouble);
        }
    }

    public void SetData(EAchieveStatus status, CheckinInfo info)
    {
        // Only the first award is shown, so Awards must not be empty.
        SetData(status, info.Awards[0].Tid, info.Awards[0].Cnt);
        // For example, at VIP level 3 with VipDouble 2 the double marker shows.
        SetDouble(Singleton<VipSvc>.Instance.GetVipLvInfo().VipLv >= info.VipDouble);
    }

    public void SetData(EAchieveStatus status, int tid, int cnt)
    {
        Status = status;

        // The previous item icon is cleared first, so repeated SetData calls show a single icon.
        _ItemParent.DestroyChildren();
        var item = Singleton<HelpSvc>.Instance.AddItem(_ItemParent);
        item.SetData(tid, cnt);
        item.HideName();
    }

    public void Receive()
    {
        // Unity cannot start a coroutine on an inactive object, so the call returns early here.
        if (!gameObject.activeSelf)
        {
            return;
        }

        StartCoroutine(DoReceive());
    }

    private IEnumerator DoReceive()
    {
        _PlayAnimationGo.SetActive(true);
        // The sound plays 0.2 seconds after the animation object turns on.
        yield return new WaitForSeconds(0.2f);

        AudioManager.Instance.PlaySound("Checkin", transform);
        yield return new WaitForSeconds(1f);
    }
}
