/*
 * Lets the player choose which cards to discard when their hand is over the action-card or
 * fight-card limit. Enter reads the local player's hand from FightSvc, lays it out in two rows and
 * works out how many cards must go. OnClickCard keeps the chosen entity ids in a queue capped at
 * that count, and enables the drop button only when the queue is exactly full. The button sends
 * the queued ids to the server. The page closes only when a wait-option cancel event for either
 * drop option arrives.
 */
using System.Collections.Generic;
using Acme.Client.Entities;
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

class DropCardPage : PageBase
{
    public GameObject ContentUp;
    public GameObject ContentDown;
    public Button DropBtn;
    [SerializeField] NormalCard _CardPrefab;

    public LittleGuideStaticPage GuideScript;
    int NeedDropCount;//还要选取的卡牌件数

    /// <summary>
    /// Maps each shown card's entity id to its card view, so a queued id can be lowered again when
    /// it is deselected or pushed out.
    /// </summary>
    Dictionary<string, NormalCard> _CardDic = new Dictionary<string, NormalCard>();
    /// <summary>
    /// Holds the chosen entity ids in the order they were picked; the front is the oldest pick and
    /// the first to be replaced.
    /// </summary>
    Queue<string> _DropCardEIdQueue = new Queue<string>();

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        // Old card views are destroyed and both collections are cleared, so entering again with a
        // different hand starts from nothing.
        Singleton<HelpSvc>.Instance.DestroyChildren(ContentDown.transform);
        Singleton<HelpSvc>.Instance.DestroyChildren(ContentUp.transform);
        _CardDic.Clear();
        _DropCardEIdQueue.Clear();
        DropBtn.interactable = false;

        int count = 0;

        List<CardModel> cardList = new List<CardModel>();
        if ((Data as UIData.DropCardData).IsDropActionCard)
        {
            cardList = Singleton<FightSvc>.Instance.GetSelfFightPlayerModel().GetActionCardList();
            // Example: 9 action cards with a limit of 6 gives NeedDropCount 3.
            NeedDropCount = cardList.Count - FightDef.MaxActionCard;
        }
        else
        {
            cardList = Singleton<FightSvc>.Instance.GetSelfFightPlayerModel().GetFightCardList(false);
            NeedDropCount = cardList.Count - FightDef.MaxFightCard;
        }
        foreach (var item in cardList)
        {
            NormalCard card = Instantiate<NormalCard>(_CardPrefab);
            card.SetData(item);
            card.SetClickedCallBack(OnClickCard);
            _CardDic.Add(item.EntityId, card);

            // The first Count - NeedDropCount cards go to the lower row and the rest to the upper
            // row; with 9 cards and 3 to drop, cards 0 to 5 go down and cards 6 to 8 go up.
            if (count < cardList.Count - NeedDropCount) card.transform.SetParent(ContentDown.transform, false);
            else card.transform.SetParent(ContentUp.transform, false);
            count++;
        }
        

        //下方卡牌自动缩放
        var scale = 1136f / (CardBase.Width * (FightDef.MaxFightCard + 1));
        ContentDown.transform.localScale = new Vector3(scale, scale, 1);
        ContentUp.transform.localScale = new Vector3(scale, scale, 1);

        var guide = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.DropCardGuide), NeedDropCount);
        GuideScript.Say(guide);
    }

    public void OnClickCard(NormalCard card)
    {
        var eid = card.GetCardModel().EntityId;
        //不能选取私有卡牌
        if (card.GetCardModel().IsPrivateCard())
        {
            return;
        }

        //如果选过了，从队列中移除
        if (_DropCardEIdQueue.Contains(eid))
        {
            Stack<string> stackEId = new Stack<string>();
            // Dequeues until the clicked id is found and drops it, then enqueues the earlier ids
            // back from the stack.
            while (_DropCardEIdQueue.Count != 0)
            {
                string entityId = _DropCardEIdQueue.Dequeue();
                if (entityId == eid)
                {
                    break;
                }
                else
                {
                    stackEId.Push(entityId);
                }
            }
            while(stackEId.Count != 0)
            {
                _DropCardEIdQueue.Enqueue(stackEId.Pop());
            }

            _CardDic[eid].ChangeCardHeight(false);
        }
        else
        {
            if (_DropCardEIdQueue.Count < NeedDropCount)
            {
                card.ChangeCardHeight(true);
                _DropCardEIdQueue.Enqueue(eid);
            }
            else if (_DropCardEIdQueue.Count == NeedDropCount)
            {
                // When the queue is already full, a new pick replaces the oldest one: with 2 to
                // drop and [a, b] picked, clicking c leaves [b, c] and lowers a.
                _DropCardEIdQueue.Enqueue(eid);
                card.ChangeCardHeight(true);
                var oldCardEId = _DropCardEIdQueue.Dequeue();
                if (_CardDic.ContainsKey(oldCardEId))
                {
                    _CardDic[oldCardEId].ChangeCardHeight(false);
                }
            }
        }

        if (_DropCardEIdQueue.Count == NeedDropCount)
        {
            DropBtn.interactable = true;
        }
        else
        {
            DropBtn.interactable = false;
        }
    }

    public void OnClickedDropCardBtn()
    {
        List<string> cardIdList = new List<string>(_DropCardEIdQueue.ToArray());
        if ((Data as UIData.DropCardData).IsDropActionCard)
        {
            Singleton<FightSvc>.Instance.ReqDropActionCards(cardIdList, null);
        }
        else
        {
            Singleton<FightSvc>.Instance.ReqDropFCards(cardIdList, null);
        }
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
    }
    public override void Register()
    {
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
    }

    public override void UnRegister()
    {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
    }

    private void OnWaitOptionCancelEvent(EventBaseData data)
    {
        var eData = (data as WaitOptionCancelEventData);
        if (eData.OptionName.Equals(ClientCmd.WaitOption.AnsForDropActionCardsOp) || eData.OptionName.Equals(ClientCmd.WaitOption.AnsForDropFCardsOp))
        {
            Exit();
        }
    }
}
