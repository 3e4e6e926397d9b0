/*
 * Stores a quest id for a notice page and closes the page on any click inside it, then dispatches
 * CmtDashPopPage with no argument so listeners can pop the page.
 */
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class QuestNoticePageScript : MonoBehaviour, IPointerClickHandler
{

    [SerializeField]
    private Text _QuestNameText;
    [SerializeField]
    private Text _QuestDescText;
    [SerializeField]
    private Transform _ItemContent;
    [SerializeField]
    private ItemScript _ItemPrefab;

    private int _CurQuestId = 0;
    public void SetData(int id)
    {
        _CurQuestId = id;
        Refresh();
    }
    public void Refresh()
    {

    }

    public void OnPointerClick(PointerEventData eventData)
    {
        // Destroy is deferred to the end of the frame, so the dispatch below still runs.
        Destroy(gameObject);
        CommunityNotificationCenter.Instance.Dispatch(ECmtEventId.CmtDashPopPage, null);
    }
}
