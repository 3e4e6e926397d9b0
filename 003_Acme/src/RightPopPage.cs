/*
 * Brings the fight record panel or the bubble chat panel in front of the other when a
 * RightPopPagePop fight event names it. The listener is added in Start and removed in OnDestroy.
 */
using Acme.Server.Common;
using UnityEngine;

public class RightPopPage : MonoBehaviour
{
    [SerializeField]
    private GameObject _FightRecordPage;
    [SerializeField]
    private GameObject _BubbleChatPage;

    void Start()
    {
        FightNotificationCenter.Instance.AddListener(EFightEventId.RightPopPagePop, OnRightPopPagePop);
    }

    void OnDestroy()
    {
        FightNotificationCenter.Instance.RemoveListener(EFightEventId.RightPopPagePop, OnRightPopPagePop);
    }

    private void OnRightPopPagePop(EventBaseData data)
    {
        RightPopPagePopEventData pagePopData = data as RightPopPagePopEventData;
        // Names are compared as literal strings; any other name leaves the sibling order
        // unchanged.
        if (pagePopData.PageName == "FightRecordPage")
        {
            // Becoming the last sibling draws this panel on top of the others under the same
            // parent.
            _FightRecordPage.transform.SetAsLastSibling();
        }
        else if (pagePopData.PageName == "BubbleChatPage")
        {
            _BubbleChatPage.transform.SetAsLastSibling();
        }
    }
}
