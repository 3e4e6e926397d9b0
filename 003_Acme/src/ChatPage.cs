using System.Collections.Generic;
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using EnhancedUI.EnhancedScroller;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The lobby's chat overlay. CmtSceneScript creates it under its chat root and shows or hides it
/// by moving it (SetChatPage). Its window shows the world channel, or the conversation with the
/// friend picked in its friend list, from ShortMsgSvc's pool; a conversation that shows is marked
/// read, and new messages show as they arrive.
/// </summary>
public class ChatPage : MonoBehaviour, IEnhancedScrollerDelegate
{
    /// <summary>How many of a conversation's newest messages show.</summary>
    const int ShowMsgCnt = 20;

    [SerializeField]
    GameObject _Window;
    [SerializeField]
    EnhancedScroller _FriendScroller;
    [SerializeField]
    PersonCellViewScript _PersonCellView;
    [SerializeField]
    RectTransform _MsgContent;
    [SerializeField]
    Text _MsgItem;
    [SerializeField]
    InputField _Input;

    /// <summary>The conversation that shows: the world's, or a friend's player id.</summary>
    string mShortMsgId = ShortMsgPool.SHORT_MSG_ID_GLOBAL;
    List<FriendEntity> mFriends = new List<FriendEntity>();

    void Awake()
    {
        _FriendScroller.Delegate = this;
        Singleton<ShortMsgSvc>.Instance.Event_HaveNewMsg += OnHaveNewMsg;
        Singleton<FriendSvc>.Instance.OnFriendListChangedEvent += Refresh;
    }

    void OnDestroy()
    {
        Singleton<ShortMsgSvc>.Instance.Event_HaveNewMsg -= OnHaveNewMsg;
        Singleton<FriendSvc>.Instance.OnFriendListChangedEvent -= Refresh;
    }

    public void OnOpenBtnClicked()
    {
        _Window.SetActive(true);
        Refresh();
    }

    public void OnCloseBtnClicked()
    {
        _Window.SetActive(false);
    }

    public void OnWorldBtnClicked()
    {
        mShortMsgId = ShortMsgPool.SHORT_MSG_ID_GLOBAL;
        Refresh();
    }

    /// <summary>
    /// Sends the typed text to the conversation that shows. The same text sent to the world more
    /// than MySendShortMsg.MAX_CNT times within its window locks the player's world chat for
    /// BLOCK_HOURS instead. The server's refusal (an empty text, a lock) shows as a toast.
    /// </summary>
    public void OnSendBtnClicked()
    {
        string content = _Input.text;
        bool toWorld = mShortMsgId == ShortMsgPool.SHORT_MSG_ID_GLOBAL;
        if (toWorld && Singleton<ShortMsgSvc>.Instance.ShortMsgPool.UpdateMySend(content) > MySendShortMsg.MAX_CNT)
        {
            Singleton<PlayerSvc>.Instance.ReqLockGlobalShortMsg(MySendShortMsg.BLOCK_HOURS, protoData =>
            {
                AppEnv.Instance.ShowToast(protoData.ErrMsg);
            });
            return;
        }

        Singleton<ShortMsgSvc>.Instance.ReqSendShortMsg(toWorld ? ShortMsg_Channel.Channel_Global : ShortMsg_Channel.Channel_Personal,
            toWorld ? string.Empty : mShortMsgId, content, 0, errCode =>
        {
            if (!ErrInfo.CheckIsSucc(errCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(errCode);
                return;
            }
            _Input.text = string.Empty;
        });
    }

    void OnFriendChosen(PersonItemScript item)
    {
        mShortMsgId = item.PlayerEntity.PlayerId;
        Refresh();
    }

    void OnHaveNewMsg(ShortMsgEntity msg)
    {
        if (msg.ShortMsgId == mShortMsgId)
        {
            Refresh();
        }
    }

    /// <summary>
    /// Lists the friends and the newest messages of the conversation, oldest first, and marks
    /// them read; nothing while the window is closed.
    /// </summary>
    void Refresh()
    {
        if (!_Window.activeSelf)
        {
            return;
        }
        mFriends = Singleton<FriendSvc>.Instance.GetFriends(Friend_FriendGroup.Approved);
        _FriendScroller.ReloadData();

        _MsgContent.DestroyChildren();
        List<ShortMsgEntity> msgs = Singleton<ShortMsgSvc>.Instance.ShortMsgPool.GetOrCreateShortMsgList(mShortMsgId).CutOut(0, ShowMsgCnt - 1);
        for (int i = msgs.Count - 1; i >= 0; i--)
        {
            _MsgContent.AddChildFromPrefab<Text>(_MsgItem.gameObject).text = string.Format("{0}：{1}", msgs[i].Data.SenderName, msgs[i].Data.Content);
        }
        Singleton<ShortMsgSvc>.Instance.SetShorMsgListReaded(mShortMsgId);
    }

    #region EnhancedUI.EnhancedScroller.IEnhancedScrollerDelegate

    public int GetNumberOfCells(EnhancedScroller scroller)
    {
        return mFriends.Count;
    }

    public float GetCellViewSize(EnhancedScroller scroller, int dataIndex)
    {
        return _PersonCellView.GetComponent<RectTransform>().rect.height;
    }

    public EnhancedScrollerCellView GetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex)
    {
        PersonCellViewScript cellView = scroller.GetCellView(_PersonCellView) as PersonCellViewScript;
        cellView.SetData(mFriends[dataIndex].Player, player => player.PlayerId == mShortMsgId);
        cellView._Item.OnChatBtnClicked_Cb = OnFriendChosen;
        return cellView;
    }

    #endregion
}
