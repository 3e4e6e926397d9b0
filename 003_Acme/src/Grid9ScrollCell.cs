/*
 * Fills one page of grid-nine quests. SetData puts the quests into cells in order, but each quest
 * at or beyond position GRID9_PERPAGE_QEUSTCNT goes into a separate last-quest drawer instead. The
 * drawer shows that quest's first award and its description. It slides out when every pooled quest
 * in the last quest's QuestIdList parameter is closed, and slides back once the last quest itself
 * closes. Clicking the drawer submits the last quest, shows an award page and dispatches
 * Grid9QuestFinished. Every registered page listens for that event and rechecks its own drawer.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using Newtonsoft.Json.Linq;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Grid9ScrollCell : RegisterBehaviour
{
    [SerializeField]
    private Image _TitleImage;
    [SerializeField]
    private Grid9Cell _Grid9Cell;
    [SerializeField]
    private Transform _Content;
    [SerializeField]
    private Transform LastQuestItemContent;
    [SerializeField]
    private Text _LastQuestDesc;
    [SerializeField]
    private GameObject _LastQuestGo;
    [SerializeField]
    private Transform _LastQuestGo_pop_endpoint;
    [SerializeField]
    private Transform _LastQuestGo_pop_startpoint;

    [SerializeField]
    private Grid9LastQuestReceiveItemPage _Grid9LastQuestReceiveItemPage;

    /// <summary>
    /// The quest shown in the drawer. It stays null when the page has fewer than
    /// GRID9_PERPAGE_QEUSTCNT quests.
    /// </summary>
    private Acme.Client.Entities.QuestEntity mLastQuest;
    /// <summary>
    /// Holds the closed state already acted on, so the push-back animation runs only once after the
    /// last quest closes.
    /// </summary>
    private bool mCurLastQuestIoClosed;

    private readonly string TITLE_PATH = "Textures/UI/Grid9/Grid9_Title_{0}";

    public override void Register()
    {
        Singleton<CommunityNotificationCenter>.Instance.AddListener(ECmtEventId.Grid9QuestFinished, OnGrid9QuestFinished);
    }

    public override void UnRegister()
    {
        Singleton<CommunityNotificationCenter>.Instance.RemoveListener(ECmtEventId.Grid9QuestFinished, OnGrid9QuestFinished);
    }

    public void SetData(IEnumerable<Acme.Client.Entities.QuestEntity> questList, int idx)
    {
        int questCnt = 0;
        foreach (var questInfo in questList)
        {
            questCnt += 1;

            // The count is 1-based. If the constant were 9, the ninth quest would become the last
            // quest and the first eight would become cells.
            if (questCnt >= ActivitySvc.GRID9_PERPAGE_QEUSTCNT)
            {
                mLastQuest = questInfo;
                mCurLastQuestIoClosed = mLastQuest.IsClosed;
                ItemScript item = Singleton<HelpSvc>.Instance.AddItem(LastQuestItemContent);
                // The drawer item shows only the first award's id and count, with its name and
                // frame hidden.
                TidCnt tidCnt = questInfo.Info.Awards[0];
                item.SetData(tidCnt.Tid, tidCnt.Cnt);
                item.HideName();
                item.HideFrame();
                _LastQuestDesc.text = questInfo.Info.Desc;
                continue;
            }

            var cell = GameObject.Instantiate<Grid9Cell>(_Grid9Cell);
            cell.transform.SetParent(_Content, false);
            cell.SetData(questInfo);
        }

        // A last page of fewer than GRID9_PERPAGE_QEUSTCNT quests has no last quest, so its drawer
        // is hidden.
        if (mLastQuest == null) _LastQuestGo.SetActive(false);
        else RefreshLastQuest();

        // The title sprite is chosen by page index, e.g. idx 2 loads
        // Textures/UI/Grid9/Grid9_Title_2.
        _TitleImage.sprite = Resources.Load<Sprite>(string.Format(TITLE_PATH, idx));
    }

    private void RefreshLastQuest()
    {
        ActivitySvc actSvc = Singleton<ActivitySvc>.Instance;
        JObject para = mLastQuest.Info.QuestFuncDescription.Para;
        JArray questList = para["QuestIdList"].Value<JArray>();
        bool isCanPop = true;
        // Listed quests missing from the pool are skipped, so they never keep the drawer shut. A
        // single open quest in the list keeps it shut.
        foreach (var item in questList)
        {
            Acme.Client.Entities.QuestEntity questInfo = actSvc.QuestPool.GetQuest((int)item);
            if (questInfo == null) continue;
            if (!questInfo.IsClosed)
            {
                isCanPop = false;
                break;
            }
        }

        // The last quest's state is read from the pool by id before deciding what to do.
        Acme.Client.Entities.QuestEntity st = Singleton<ActivitySvc>.Instance.QuestPool.GetQuest(mLastQuest.Info.Id);
        // If the last quest is closed, the drawer is pushed back the first time that state is
        // seen. If it is open, the drawer pops out once all listed quests are closed.
        if (st.IsClosed)
        {
            if (mCurLastQuestIoClosed == false)
            {
                PlayPushLastQuestAnimation();
                mCurLastQuestIoClosed = true;
            }
        }
        else
        {
            if (isCanPop == true)
            {
                PlayPopLastQuestAnimation();
            }
        }
    }

    private void PlayPopLastQuestAnimation()
    {
        // iTween moves the drawer in local space at constant speed over 0.25 seconds to the pop
        // end point, and a sound plays.
        Hashtable ht = new Hashtable();
        ht.Add("islocal", true);
        ht.Add("time", 0.25f);

        ht.Add("position", _LastQuestGo_pop_endpoint.localPosition);
        ht.Add("easeType", iTween.EaseType.linear);

        iTween.MoveTo(_LastQuestGo, ht);
        AudioManager.Instance.PlaySound("ChouTi", null);
    }

    private void PlayPushLastQuestAnimation()
    {
        // The same move, back to the start point and without a sound.
        Hashtable ht = new Hashtable();
        ht.Add("islocal", true);
        ht.Add("time", 0.25f);

        ht.Add("position", _LastQuestGo_pop_startpoint.localPosition);
        ht.Add("easeType", iTween.EaseType.linear);

        iTween.MoveTo(_LastQuestGo, ht);
    }

    public void OnLastQuestBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        // Returns without any request when the last quest cannot be submitted yet.
        if (!mLastQuest.CanSubmit()) return;
        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
        ActivitySvc actSvc = Singleton<ActivitySvc>.Instance;
        actSvc.ReqFinishQuest(mLastQuest.QuestTag, mLastQuest.QuestId, (protoData) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
            // On failure only the loading indicator is hidden. On success the award page opens
            // under the top page root.
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                RectTransform root = CmtSceneScript.Instance.TopPageRoot;

                Grid9LastQuestReceiveItemPage unityComp = GameObject.Instantiate(_Grid9LastQuestReceiveItemPage);
                unityComp.SetData(protoData.Awards);
                unityComp.transform.SetParent(root, false);

                // The event lets the other pages recheck their drawers, and this page then
                // refreshes its own drawer.
                Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.Grid9QuestFinished, null);

                RefreshLastQuest();
            }
        });
    }

    /// <summary>
    /// Returns early when the page has no last quest or the last quest is already closed, so a
    /// drawer that has been pushed back stays where it is.
    /// </summary>
    private void OnGrid9QuestFinished(EventBaseData data)
    {
        if (mLastQuest == null) return;
        Acme.Client.Entities.QuestEntity st = Singleton<ActivitySvc>.Instance.QuestPool.GetQuest(mLastQuest.Info.Id);
        if (st.IsClosed) return;
        RefreshLastQuest();
    }

}
