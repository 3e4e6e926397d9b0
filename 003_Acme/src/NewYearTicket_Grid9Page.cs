/*
 * Shows a grid of activity quests split into pages, where each cell claims one quest's award.
 * Entering the page hands the currently unlocked pages from ActivitySvc to a flip component. A
 * cell claims its quest through ReqFinishQuest. On success it shows the awards, switches itself to
 * the received state and dispatches Grid9QuestFinished. The page listens for that event and
 * appends the newest page when the service reports more unlocked pages. A separate popup shows a
 * single award and enables its close button one second after its data is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Client.Entities;
using Acme.Protoes;
using Acme.Server.Common.Err;

/// <summary>
/// One quest cell. Its three state images show not claimable, claimable or received.
/// </summary>
public class Grid9Cell : MonoBehaviour
{
    #region control event

    /// <summary>
    /// Ignores clicks unless the quest can be submitted. On a failed response only the loading
    /// overlay is removed and the cell is left unchanged.
    /// </summary>
    public void OnReveivedBtnClicked()
    {
        Debug.Log("reveived btn clicked");
        if (!mQuestEntity.CanSubmit())
            return;
        AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
        Singleton<ActivitySvc>.Instance.ReqFinishQuest(mQuestEntity.QuestTag, mQuestEntity.QuestId, (SC_Activity_FinishQuest protoData) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                CmtSceneScript.Instance.ShowReceiveItem(protoData.Awards);
                UpdateStatus2Closed();
                Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.Grid9QuestFinished, null);
            }
        });
    }

    #endregion

    #region logic event

    /// <summary>
    /// Shows only the quest's first award, so Awards must not be empty. Each call adds another item
    /// under _ItemContent.
    /// </summary>
    public void SetData(QuestEntity entity)
    {
        mQuestEntity = entity;
        mItemScrip = Singleton<HelpSvc>.Instance.AddItem(_ItemContent);
        var info = entity.Info.Awards[0];
        mItemScrip.SetData(info.Tid, info.Cnt);
        mItemScrip.HideName();
        mItemScrip.HideFrame();
        _Desc.text = entity.Info.Desc;
        if (entity.IsClosed)
        {
            _ReceivedImage.SetActive(true);
            _NotReceiveImage.SetActive(false);
            _CanReceiveImage.SetActive(false);
        }
        else
        {
            _ReceivedImage.SetActive(false);
            _NotReceiveImage.SetActive(!entity.CanSubmit());
            _CanReceiveImage.SetActive(entity.CanSubmit());
            // A quest that cannot yet be claimed is drawn at half opacity; a claimable one is
            // drawn at full opacity.
            mItemScrip.SetAlphaValue(entity.CanSubmit() ? 1 : 0.5f);
        }
    }

    /// <summary>
    /// Matches the closed branch of SetData and restores full opacity.
    /// </summary>
    private void UpdateStatus2Closed()
    {
        _ReceivedImage.SetActive(true);
        _NotReceiveImage.SetActive(false);
        _CanReceiveImage.SetActive(false);
        mItemScrip.SetAlphaValue(1);
    }

    #endregion

    #region serializefield control

    [SerializeField]
    private Text _Desc;

    [SerializeField]
    private Transform _ItemContent;

    [SerializeField]
    private Button _ReceiveBtn;

    [SerializeField]
    private GameObject _NotReceiveImage;

    [SerializeField]
    private GameObject _CanReceiveImage;

    [SerializeField]
    private GameObject _ReceivedImage;
    #endregion

    #region member

    private QuestEntity mQuestEntity;
    private ItemScript mItemScrip;

    #endregion

}

/// <summary>
/// Award popup; the close button cannot be used until one second after SetData.
/// </summary>
public class Grid9LastQuestReceiveItemPage : MonoBehaviour, IDirectedDestroyAble
{
    #region control event

    public void OnColoseBtnClicked()
    {
        Destroy(gameObject);
    }

    #endregion

    #region logic event

    public void DirectedDestroy()
    {
        Destroy(gameObject);
    }

    /// <summary>
    /// Shows only the first entry, so tcList must be non-empty.
    /// </summary>
    public void SetData(List<TC> tcList)
    {
        ItemScript itemScript = Singleton<HelpSvc>.Instance.AddItem(_ItemContent);
        itemScript.SetData(tcList[0].Tid, tcList[0].Cnt);
        itemScript.HideName();
        itemScript.HideFrame();

        StartCoroutine(DealySetBtn());
    }
    private IEnumerator DealySetBtn()
    {
        yield return new WaitForSeconds(1f);
        _CloseBtn.interactable = true;
    }
    #endregion

    #region serialize field control

    [SerializeField]
    private Button _CloseBtn;

    [SerializeField]
    private Transform _ItemContent;

    #endregion

    void Awake()
    {
        _CloseBtn.interactable = false;
    }
}

/// <summary>
/// Quest pages; it tracks how many pages are unlocked and appends new ones as they open.
/// </summary>
internal class Grid9Page : CmtPageBaseScript
{
    #region public api

    public override int GetPageId()
    {
        return (int)EPageId.Grid9Page;
    }
    #endregion

    #region csharp event

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        Singleton<CommunityNotificationCenter>.Instance.AddListener(ECmtEventId.Grid9QuestFinished, OnGrid9QuestFinished);
        var svc = Singleton<ActivitySvc>.Instance;
        var list = svc.GetGrid9PageList();
        var curPageCnt = svc.GetGrid9PageCnt();
        mCurPageCnt = curPageCnt;
        // The first curPageCnt pages are passed along with the total count; curPageCnt must not
        // exceed the list length.
        var dataList = list.GetRange(0, curPageCnt);
        _Filp.SetData(dataList, list.Count);
    }

    protected override void ExitPage()
    {
        Singleton<CommunityNotificationCenter>.Instance.RemoveListener(ECmtEventId.Grid9QuestFinished, OnGrid9QuestFinished);
        base.ExitPage();
    }

    /// <summary>
    /// Appends only when the unlocked count changed. For example, a change from 2 to 3 appends
    /// list[2].
    /// </summary>
    private void OnGrid9QuestFinished(EventBaseData data)
    {
        var svc = Singleton<ActivitySvc>.Instance;
        var list = svc.GetGrid9PageList();
        var curPageCnt = svc.GetGrid9PageCnt();
        if (mCurPageCnt != curPageCnt)
        {
            mCurPageCnt = curPageCnt;
            _Filp.AddData(list[mCurPageCnt-1]);
        }
    }
    #endregion

    #region serializefield controll

    [SerializeField]
    private Grid9_Flip _Filp;

    #endregion

    #region member

    private int mCurPageCnt;

    #endregion
}
