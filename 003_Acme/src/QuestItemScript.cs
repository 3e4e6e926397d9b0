/*
 * Fills one quest row from a QuestEntity. SetData stores the quest and Refresh redraws the title,
 * description, first award, progress and the three buttons from it, so SetData must run before any
 * button handler. The receive and change buttons send requests through ActivitySvc and show a
 * loading overlay that the reply callback hides. The to-finish button maps the quest's page name
 * to an EPageId and replaces the current page.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using UnityEngine;
using UnityEngine.UI;

class QuestItemScript : MonoBehaviour
{
    [SerializeField]
    private Text _TitleText;
    [SerializeField]
    private Text _DescText;
    [SerializeField]
    private Button _ReceiveBtn;
    [SerializeField]
    private ItemScript _ItemPrefab;
    [SerializeField]
    private Transform _ItemContent;
    [SerializeField]
    private Text _ProgressText;
    [SerializeField]
    private Button _ToFinishBtn;
    [SerializeField]
    private Button _ChangeBtn;
    [SerializeField]
    private Text _ChangeLeftCnt;

    /// <summary>
    /// Null until SetData; every other method reads it.
    /// </summary>
    QuestEntity mQuest = null;
    public void SetData(QuestEntity quest)
    {
        mQuest = quest;
        Refresh();
    }

    /// <summary>
    /// Only the first award is shown. An empty Awards list throws here. Each call clears _ItemContent
    /// before adding the item view.
    /// </summary>
    public void Refresh()
    {

        _DescText.text = mQuest.Info.Desc;
        _TitleText.text = mQuest.Info.Name;

        {
            // Unity's Destroy takes effect after the current frame, so removing children while
            // enumerating _ItemContent leaves the loop intact.
            foreach (Transform child in _ItemContent)
            {
                Destroy(child.gameObject);
            }
            var tidCntFirst = mQuest.Info.Awards[0];
            var itemView = Instantiate(_ItemPrefab);
            var ItemEntity = ItemFactory.CreateItem<ItemEntity>(tidCntFirst.Tid);
            ItemEntity.Cnt = tidCntFirst.Cnt;
            itemView.SetData(ItemEntity);
            // Passing false keeps the prefab's local layout instead of preserving its world
            // position under the new parent.
            itemView.transform.SetParent(_ItemContent, false);
            itemView.HideName();
        }
        _ReceiveBtn.interactable = mQuest.CanSubmit();
        // Shows progress against the target count, e.g. ProgressCnt 3 and Cnt 5 give "3/5".
        _ProgressText.text = "" + mQuest.ProgressCnt + "/" + mQuest.Info.QuestFuncDescription.Cnt;

        // For this quest the description set above is replaced by the count of remaining
        // month-card days read from the item pool.
        if (mQuest.Info.Id == CertainQuestId.月卡奖励)
        {
            int cnt = ItemSvc.Instance.ItemPool.GetItemCnt(CertainItemTid.MonthCardRemainDays);
            _DescText.text = string.Format(RichString.月卡剩余X天, cnt);
        }

        // Shown only while the quest cannot be submitted and it names a page to jump to.
        bool needToFinishBtn = !mQuest.CanSubmit() && !string.IsNullOrEmpty(mQuest.Info.ToFinishPageName);
        _ToFinishBtn.gameObject.SetActive(needToFinishBtn);

        // Hidden by default. Only DAY and WEEK quests can show it, and only when the item count
        // read below is above zero; that count is also the displayed remainder.
        _ChangeBtn.gameObject.SetActive(false);
        if (mQuest.QuestTag == "DAY" || mQuest.QuestTag == "WEEK")
        {
            int cnt = ItemSvc.Instance.ItemPool.GetItemCnt(ItemInfo.GetBaseEid(CertainItemTid.Privilege_每日任务免费刷新次数增加));
            _ChangeBtn.gameObject.SetActive(cnt > 0);
            _ChangeLeftCnt.text = string.Format(RichString.剩余X, cnt);
        }

    }
    public void OnChangeBtnClicked()
    {
        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
        ActivitySvc.Instance.ReqRefreshQuest(mQuest.QuestTag, mQuest.QuestId, protoData =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }
    public void OnReceiveBtnClicked()
    {
        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
        ActivitySvc.Instance.ReqFinishQuest(mQuest.QuestTag, mQuest.QuestId, protoData =>
        {
            CmtSceneScript.Instance.ShowReceiveItem(protoData.Awards);
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    public void OnToFinishBtnClicked()
    {
        // Names that GetPageId does not know give None and leave the page unchanged.
        var id = GetPageId(mQuest.Info.ToFinishPageName);
        if(id == EPageId.None)
        {
            return;
        }
        CmtSceneScript.Instance.PageContainer.ReplacePage((int)id, null);
    }

    public EPageId GetPageId(string name)
    {
        // Only three exact names map to pages; any other string, including null, returns None.
        EPageId result = EPageId.None;
        if(name == "CarbonSessionSelectPage")
        {
            result = EPageId.CarbonSessionSelectPage;
        }
        else if(name == "CreateOrJoinPage")
        {
            result = EPageId.CreateOrJoinPage;
        }else if( name == "ChaHandBookPage")
        {
            result = EPageId.ChaHandBookPage;
        }
            return result;
    }

}
