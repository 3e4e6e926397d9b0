/*
 * One reward box in the invite row. SetData writes the label, then turns on the root that matches
 * the status and hides the other two; a status outside these three hides all of them. SetBoxType
 * gives the unclaimed and claimable roots one box sprite and the claimed root the variant fetched
 * with false.
 */
using AcmeFramework;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// 活动Item
/// </summary>
public class ActivityInvitePlayerBoxScript : RectTransformBaseScript 
{
    #region 属性字段
    /// <summary>
    /// 未领取的
    /// </summary>
    [SerializeField]
    private RectTransform mNoReceiveRoot;
    /// <summary>
    /// 可领取的
    /// </summary>
    [SerializeField]
    private RectTransform mCanRecieveRoot;
    /// <summary>
    /// 已领取
    /// </summary>
    [SerializeField]
    private RectTransform mRecievedRoot;
    //礼包天数
    [SerializeField]
    private Text _Name;
    #endregion

    #region 私有字段
    private EAchieveStatus mStatus;
    #endregion
    public void SetData(string name,EAchieveStatus status) {
        _Name.text = name;
        mStatus = status;
        mNoReceiveRoot.gameObject.SetActive(mStatus == EAchieveStatus.NoReceive);
        mCanRecieveRoot.gameObject.SetActive(mStatus == EAchieveStatus.CanReceive);
        mRecievedRoot.gameObject.SetActive(mStatus == EAchieveStatus.Received);
    }

    private void SetBoxType(int boxType) {
        var sprite = Singleton<HelpSvc>.Instance.GetBoxImg(boxType);
        // GetComponentInChildren takes the first Image found under each root, the root itself
        // included.
        mNoReceiveRoot.GetComponentInChildren<Image>().sprite = sprite;
        mCanRecieveRoot.GetComponentInChildren<Image>().sprite = sprite;
		sprite = Singleton<HelpSvc>.Instance.GetBoxImg(boxType, false);
		mRecievedRoot.GetComponentInChildren<Image>().sprite = sprite;
    }
}
