/*
 * Shows the chat history. Start rebuilds the list from the lobby's stored chat entries, then
 * appends one item per chat fight event while the object lives. OnDestroy removes the listener so
 * no event reaches a destroyed object.
 */
using Acme.Client.Svc;
using AcmeFramework;
using UnityEngine;

public class BubbleChatHisScript : RectTransformBaseScript
{
    [SerializeField]
    private RectTransform _Content;
    [SerializeField]
    private ChatHisItemScript _Item;

    // Use this for initialization
    protected override void Start()
    {
        base.Start();

        // The existing history is drawn before the listener is added, so messages that arrive
        // later are appended after it.
        this.Refresh();

        FightNotificationCenter.Instance.AddListener(EFightEventId.Chat, OnBubbleChatEvent);
    }

    protected override void OnDestroy()
    {
        FightNotificationCenter.Instance.RemoveListener(EFightEventId.Chat, OnBubbleChatEvent);
        base.OnDestroy();
    }

    private void Refresh()
    {
        _Content.DestroyChildren();
        foreach (var m in LobbySvc.Instance.LobbyChatList)
        {
            AddItem(m.SeatId, m.Text);
        }
    }

    /// <summary>
    /// The event data is cast to ChatEventData to read the seat and the text.
    /// </summary>
    private void OnBubbleChatEvent(EventBaseData data)
    {
        var typeData = data as ChatEventData;

        AddItem(typeData.SeatId, typeData.Content);
    }

    /// <summary>
    /// Each call appends one prefab instance with the seat id and text, and nothing is ever removed
    /// except by Refresh.
    /// </summary>
    private void AddItem(int seatId, string content)
    {
        ChatHisItemScript item = this._Content.AddChildFromPrefab<ChatHisItemScript>(this._Item.gameObject, false);
        item.SetData(seatId, content);
    }
}
