/*
 * A fight-screen chat panel that listens for Chat events from FightNotificationCenter, builds a
 * name-prefixed line and shows it on the first child item of _ItemContainer. Seat ids up to 4 take
 * the colored name from the fight player model. Higher ids look up a seater in the current lobby
 * desk and wrap the nickname in a white rich-text color tag. SetShow hides the panel by moving it
 * to x = -10000 and restores the position recorded in Start.
 */
using UnityEngine;
using UnityEngine.UI;
using AcmeFramework;
using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Client.FightModel;

class ChatWindow_Fight : RectTransformBaseScript
{
    [SerializeField]
    private RectTransform _ItemContainer;

    private Vector2 mPos;
    private Vector2 mHidePos = new Vector3(-10000, 0);
    public bool IsShowing { get; private set; }
    

    protected override void Start()
    {
        base.Start();
        // SetShow(true) returns the panel to the position recorded here.
        mPos = this.RectTrans.anchoredPosition;
        IsShowing = true;

        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.Chat, OnBubbleChatEvent);
    }

    protected override void OnDestroy()
    {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.Chat, OnBubbleChatEvent);
        base.OnDestroy();
    }

    public void SetShow(bool show)
    {
        IsShowing = show;

        Vector2 pos = IsShowing ? mPos : mHidePos;
        this.RectTrans.anchoredPosition = pos;
    }

    protected void AddChat(string str)
    {
        // Always uses child 0, and ChatWindowItem moves that child last after a frame, so
        // successive messages rotate through the children; two messages in the same frame both
        // land on the same child and the second replaces the first.
        _ItemContainer.GetChild(0).GetComponent<ChatWindowItem>().Show(str);
    }
    
    private void OnBubbleChatEvent(EventBaseData data)
    {
        ChatEventData chatEvent = data as ChatEventData;
        string chatLine = string.Empty;
        // If no model or seater is found, the line stays empty and an empty message is still
        // shown.
        if (chatEvent.SeatId <= 4)
        {
            FightPlayerModel pm = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(chatEvent.SeatId);
            if (null != pm)
            {
                chatLine = pm.GetColorfulName() + "：" + chatEvent.Content;
            }
        }
        else
        { 
            SeaterModel sm = Singleton<LobbySvc>.Instance.CurDeskModel.GetSeaterModel(chatEvent.SeatId);
            if (null != sm)
            {
                // Desk seaters get a fixed white color tag around the nickname, while fight
                // players use the model's own colored name.
                string seatName = string.Format("<color=#FFFFFFFF>{0}</color>", sm.PlayerEntity.NickName);
                chatLine = string.Format("{0}：{1}", seatName, chatEvent.Content);
            }
        }
        AddChat(chatLine);
    }
}
