/*
 * Shows one achievement reward box in one of three states: unreached, claimable or claimed.
 * SetData stores the achievement, hides the view when it has no awards, fills in the target count
 * and box sprites, then reads the status from ActivitySvc. A click while claimable sends a prize
 * request. On success the received items are shown and the status is read again, so the view
 * switches to the claimed state.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using Acme.Server.Common.Extend;
using AcmeFramework;
using Newtonsoft.Json.Linq;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class RewardsDialogViewScript : RectTransformBaseScript
{
    [SerializeField]
    private RectTransform mNoReceiveRoot;
    [SerializeField]
    private RectTransform mCanRecieveRoot;
    [SerializeField]
    private RectTransform mRecievedRoot;
    [SerializeField]
    private Text mTargetCnt;

    private AcheivInfo mInfo;
    private EAchieveStatus mStatus;
   
    public void SetData(AcheivInfo info)
    {
        this.mInfo = info;
        TidCnt itemInfo = this.mInfo.Awards.FirstOrDefault(x => true);

        // With no awards the whole view is hidden and the status is never read, so mStatus keeps
        // whatever value it had before.
        if (itemInfo == null)
        {
            gameObject.SetActive(false);
            return; 
        }

        this.mTargetCnt.text = this.mInfo.ToNum.ToString();
        this.gameObject.SetActive(true);
        SetBoxType(mInfo.ExtraData.GetValue<int>("BoxType", 1));

        RefreshStatus();
    }

    /// <summary>
    /// The sprite fetched with true goes to the first Image under both the unreached and claimable
    /// roots, and the claimed root gets the sprite fetched with false.
    /// </summary>
    void SetBoxType(int boxType)
    {
        Sprite sp = Singleton<HelpSvc>.Instance.GetBoxImg(boxType, true);
        this.mNoReceiveRoot.GetComponentInChildren<Image>().sprite = sp;
        this.mCanRecieveRoot.GetComponentInChildren<Image>().sprite = sp;

        Sprite gettetSp = Singleton<HelpSvc>.Instance.GetBoxImg(boxType, false);
        this.mRecievedRoot.GetComponentInChildren<Image>().sprite = gettetSp;
    }

    private void RefreshStatus()
    {
        // The status is cached because OnItemSlotClicked decides from mStatus rather than asking
        // ActivitySvc again.
        mStatus = Singleton<ActivitySvc>.Instance.GetAchieveStatus(mInfo.Id);
        this.mNoReceiveRoot.gameObject.SetActive(mStatus == EAchieveStatus.NoReceive);
        this.mCanRecieveRoot.gameObject.SetActive(mStatus == EAchieveStatus.CanReceive);
        this.mRecievedRoot.gameObject.SetActive(mStatus == EAchieveStatus.Received);
    }

    public void OnItemSlotClicked()
    {
        if(mStatus == EAchieveStatus.CanReceive)
        {
            AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
            Singleton<ActivitySvc>.Instance.ReqPrizeAchiev(mInfo.GetId(), (x) =>
            {
                // The loading overlay is hidden whether or not the request succeeded; on failure
                // the status is not re-read, so the slot stays claimable.
                if (ErrInfo.CheckIsSucc(x.ErrCode))
                {
                    CmtSceneScript.Instance.ShowReceiveItem(x.TCList);
                    RefreshStatus();
                }
                
                AppEnv.Instance.TopGUI.HideLoading();
            });
        }
    }

}
