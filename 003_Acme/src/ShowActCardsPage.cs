/*
 * Lets the player pick one action card of the seat given in UIData.ShowActCardsData and play it.
 * Enter clears cards left from an earlier showing, builds one NormalCard per card of that seat,
 * scales the row, and picks the default card. Clicking a card makes it CurCard and shows its name
 * and description through the guide. Yes plays CurCard and Cancel closes the page; both exit.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Acme.Client.Svc;
using Acme.Client.FightModel;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;

class ShowActCardsPage : PageBase
{
    public Text CardNameLb;
    public LittleGuideStaticPage Guide;
    public GameObject Content;
    public CardGroup CardGroup;
    public Button YesBtn;
    public Button CancelBtn;

    [SerializeField]
    NormalCard _CardPrefab;

    NormalCard CurCard;
    /// <summary>
    /// Card GameObjects keyed by card EntityId.
    /// </summary>
    Dictionary<string, GameObject> CardsDic = new Dictionary<string, GameObject>();

    readonly float OneRowMaxScale = 0.5f;

    /// <summary>
    /// Resets the selection, the group, the lookup and the spawned card objects, so each Enter
    /// starts from an empty row.
    /// </summary>
    private void Clear()
    {
        CurCard = null;
        CardGroup.Clear();
        CardsDic.Clear();
        HelpSvc.Instance.DestroyChildren(Content.transform);
        CancelBtn.interactable = true;
    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        mIsAutoClosePage = true;

        Clear();
        RefreshContent();
        RefreshGuide();

        // Starts the seat head "choosing" animation; Cancel sends the matching finish animation.
        FightSvc.Instance.ReqSeatHeadAnim(FightPlayerHeadCanvas.XuanZeStart);
    }


    private void RefreshContent()
    {
        NormalCard tgt = null;
        var cards = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(((UIData.ShowActCardsData)Data).SeatId).GetActionCardList();
        foreach (CardModel item in cards)
        {
            NormalCard cell = UnityEngine.Object.Instantiate<NormalCard>(_CardPrefab);
            cell.SetData(item);
            cell.SetGroup(CardGroup);
            cell.SetClickedCallBack(OnClickCardEvent);

            cell.transform.SetParent(Content.transform, false);

            // The card whose EntityId matches DefaultEntityId is picked once the row is built.
            if (cell.GetCardModel().EntityId.Equals(((UIData.ShowActCardsData)Data).DefaultEntityId))
                tgt = cell;

            // Dictionary.Add throws if two cards share an EntityId.
            CardsDic.Add(item.EntityId, cell.gameObject);
        }

        float cardScale = 1;
        // Up to MaxActionCard cards, the row is sized as if it were full, so a short hand keeps
        // the same card size. Longer hands shrink to fit the 1136-unit width, and the result is
        // capped at OneRowMaxScale (0.5).
        if (cards.Count <= FightDef.MaxActionCard)
            cardScale = 1136 / ((CardBase.Width + 20) * FightDef.MaxActionCard);
        else
            cardScale = 1136 / ((CardBase.Width + 20) * cards.Count);

        cardScale = Mathf.Min(cardScale, OneRowMaxScale);
        Content.transform.localScale = new Vector2(cardScale, cardScale);

        // Triggers the click handling of the default card so the page opens with it picked.
        tgt.OnCardClicked();
    }

    /// <summary>
    /// 取消出牌
    /// </summary>
    public void OnCancelClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);
        FightSvc.Instance.ReqSeatHeadAnim(FightPlayerHeadCanvas.XuanZeFinish);
        this.Exit();
    }

    public void OnYesBtnClicked()
    {
        // Yes does nothing until a card has been picked.
        if (CurCard == null)
            return;

        CurCard.UseCard();
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        this.Exit();
    }

    private void OnFightGuideStartEvent(string name, int step)
    {
        // The guide key joins the name and the step; the name "Card" with step 2 looks up "Card2".
        FightGuideInfo info = FightGuideCfgCollection.Instance.GetFightGuideInfo(string.Format("{0}{1}", name, step));
        HelpSvc.Instance.ShowGuideFinger(gameObject, info.BtnName);
    }

    private void OnFightGuideFinishEvent(string name, int step)
    {
        HelpSvc.Instance.HideGuideFinger();
    }

    public override void Register()
    {

    }

    public override void UnRegister()
    {

    }

    private void OnClickCardEvent(NormalCard card)
    {
        // Clicking the card that is already picked is ignored, so the description is not refreshed
        // again.
        if (CurCard != null && CurCard.GetCardModel().EntityId == card.GetCardModel().EntityId)
            return;

        CurCard = card;
        RefreshDescPanel();
    }

    private void RefreshDescPanel()
    {
        CardInfo cardInfo = CurCard.GetCardModel().CardCfg;

        CardNameLb.text = cardInfo.Name;

        Guide.Say(cardInfo.Desc);
    }

    private void RefreshGuide()
    {
    }
}
