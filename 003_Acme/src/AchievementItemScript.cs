/*
 * Fills one achievement row in a list. SetData stores the id and calls Refresh, which reads the
 * row's config and compares the player's count of a referenced item against the target count to
 * set a progress label and bar. Refresh also picks the claim button state from the activity
 * service and rebuilds the reward icons. Clicking the claim button sends a prize request behind a
 * loading overlay and shows the received items when the server reports success.
 */
using System;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using UnityEngine;
using UnityEngine.UI;

class AchievementItemScript : MonoBehaviour
{
    [SerializeField]
    Text _TitleText;
    [SerializeField]
    Text _DescText;
    [SerializeField]
    Button _ReceiveBtn;
    [SerializeField]
    Text _ReceiveText;
    [SerializeField]
    Text _ProgressText;
    [SerializeField]
    GameObject _RewardsContent;
    [SerializeField]
    GameObject _ProgressGo;
    [SerializeField]
    Transform _ProgressImage;

    /// <summary>
    /// Config key for everything Refresh shows; only SetData sets it.
    /// </summary>
    int _AchievementId;
    /// <summary>
    /// Stays negative until the first Refresh caches the bar's designed width from its
    /// RectTransform.
    /// </summary>
    float _ProgressFullWidth = -1f;
    public void SetData(int id)
    {
        _AchievementId = id;
        Refresh();

    }

    public void Refresh()
    {
        var cfgRow = Singleton<ArcheivCfgCollection>.Instance.GetCfgRow(_AchievementId);
        _DescText.text = cfgRow.Desc;
        _TitleText.text = cfgRow.Name;

        var cfgVal = cfgRow.ToNum;
        var curVal = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(cfgRow.RefItemId);
        // Clamps progress so the label and bar never pass the target; with 15 owned and a target
        // of 10, the label shows "10/10" and the bar is full.
        curVal = Math.Min(curVal, cfgVal);
        _ProgressText.text = string.Format("{0}/{1}", curVal, cfgVal);

        var progressImgSize = _ProgressImage.GetComponent<RectTransform>().sizeDelta;
        if (_ProgressFullWidth < 0f)
        {
            _ProgressFullWidth = progressImgSize.x;
        }
        // The 1.0f keeps the division in floating point; with 3 of 10 the ratio is 0.3, so a
        // 200-wide bar becomes 60 wide.
        var ratio = 1.0f * curVal / cfgVal;
        var width = _ProgressFullWidth * ratio;
        // The full width is taken from the first refresh, so calling Refresh again keeps the bar
        // in scale.
        _ProgressImage.GetComponent<RectTransform>().sizeDelta = new Vector2(width, progressImgSize.y);

        // NoReceive hides the button and shows progress, Received shows a disabled button, and
        // CanReceive shows an enabled button and hides progress; any other status leaves the
        // widgets as an earlier Refresh set them.
        switch (Singleton<ActivitySvc>.Instance.GetAchieveStatus(_AchievementId))
        {            
            case EAchieveStatus.NoReceive:
                {
                    _ReceiveText.text = RichString.领取;
                    _ProgressGo.SetActive(true);
                    _ReceiveBtn.gameObject.SetActive(false);
                }
                break;
            case EAchieveStatus.Received:
                {
                    _ReceiveText.text = RichString.已领取;
                    _ReceiveBtn.gameObject.SetActive(true);
                    _ReceiveBtn.interactable = false;
                    _ProgressGo.SetActive(false);
                }
                break;
            case EAchieveStatus.CanReceive:
                {
                    _ReceiveText.text = RichString.领取;
                    _ReceiveBtn.gameObject.SetActive(true);
                    _ReceiveBtn.interactable = true;
                    _ProgressGo.SetActive(false);
                }
                break;
            default:
                break;
        }

        //奖励
        _RewardsContent.transform.DestroyChildren();
        // The reward container is emptied just above, so repeated Refresh calls do not stack
        // icons; each award becomes one icon with its item id and count, with the name hidden.
        foreach (var each in cfgRow.Awards)
        {
            var itemScript = Singleton<HelpSvc>.Instance.AddItem(_RewardsContent.transform);
            itemScript.SetData(each.Tid, each.Cnt);
            itemScript.HideName();
        }
    }

    public void OnReceiveBtnClicked()
    {        
        AppEnv.Instance.TopGUI.ShowLoading();
        // The callback hides the loading overlay whether or not the request succeeded, and only
        // success shows the received items; this method itself does not call Refresh.
        Singleton<ActivitySvc>.Instance.ReqPrizeAchiev(_AchievementId, protoData =>
            {
                if (ErrInfo.CheckIsSucc(protoData.ErrCode))
                {
                    CmtSceneScript.Instance.ShowReceiveItem(protoData.TCList);
                }
                AppEnv.Instance.TopGUI.HideLoading();
            });
    }
}
