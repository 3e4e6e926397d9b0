/*
 * Person row built on the friend row: it adds a level text, a highlight toggled through IsOn and a
 * red-point count of unread short messages. It subscribes to the short-message service's
 * new-message and list-read events in Awake and unsubscribes in OnDestroy. Either event recounts
 * the unread messages for this row's player.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Server.Common.Err;
using Acme.Client.FightModel;
using Acme.Protoes;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Entities;
using System;

internal class PersonItemScript : FriendItemScript
{
    #region 属性声明
    [SerializeField]
    private Text _LvText;
    [SerializeField]
    private Image _Hilight;
    [SerializeField]
    private RedPointScript _RedPoint;

    #endregion

    #region Init

    protected override void Awake()
    {
        base.Awake();
        Singleton<ShortMsgSvc>.Instance.Event_HaveNewMsg += OnReceiveNewChatMsg;
        Singleton<ShortMsgSvc>.Instance.Event_MsgListIsReaded += OnMsgListIsReaded;
    }


    protected override void OnDestroy()
    {
        Singleton<ShortMsgSvc>.Instance.Event_HaveNewMsg -= OnReceiveNewChatMsg;
        Singleton<ShortMsgSvc>.Instance.Event_MsgListIsReaded -= OnMsgListIsReaded;
        base.OnDestroy();
    }

    #endregion


    #region 属性声明
    private bool mIsOn;
    #endregion

    #region Logic
    public bool IsOn
    {
        get
        {
            return this.mIsOn;
        }
        set
        {
            this.mIsOn = value;
            // Keeps the highlight image in step with the stored flag.
            this._Hilight.gameObject.SetActive(this.IsOn);
        }
    }

    public override void SetData(PlayerEntity PlayerEntity)
    {
        base.SetData(PlayerEntity);
        // Runs after base.SetData, so the head is set again from HeadId and its click opens the
        // detail view instead of the base behaviour.
        this.mHead.SetHead(PlayerEntity.HeadId).SetCb(x =>
        {
            this.OnDetailBtnClicked();
        });
    }
    #region 逻辑方法

    #region UI event

    public System.Action<PersonItemScript> OnChatBtnClicked_Cb;
    public void OnChatBtnClicked()
    {
        // The chat callback is optional; nothing happens when it is not set.
        if (OnChatBtnClicked_Cb != null)
            OnChatBtnClicked_Cb(this);
    }



    #endregion

    #region 功能方法
    protected override void Refresh()
    {
        base.Refresh();
        // Hides the level on the head because the level is shown in _LvText instead.
        this.mHead.SetLv(null);
        _LvText.text = string.Format(RichString.等级X, PlayerEntity.PlayerLv);
        RefreshRedPoint();
    }

    private void OnMsgListIsReaded(string shortMsgId)
    {
        RefreshRedPoint();
    }

    void OnReceiveNewChatMsg(ShortMsgEntity data)
    {
        RefreshRedPoint();
    }
    void RefreshRedPoint()
    {

        // GetOrCreateShortMsgList yields a list even for a player with no messages, so the count
        // is 0 rather than a missing list.
        int mNewMsgCnt = Singleton<ShortMsgSvc>.Instance.ShortMsgPool.GetOrCreateShortMsgList(PlayerEntity.PlayerId).UnreadIds.Count;
        _RedPoint.Cnt = mNewMsgCnt;
    }

    #endregion
    #endregion

    #endregion
}
