/*
 * Shows one seat's fight cards as a row of card views inside Content and describes whichever card
 * is selected. Enter clears the previous views and then rebuilds them from the seat's card list in
 * RefreshContent. RefreshContent scales the row to fit and calls OnCardClicked on the last card.
 * The click callback stores CurCard and fills the name label and the guide text. CardsDic,
 * CardGroup and CurCard are shared state that Clear resets. Enter and Exit request the seat-head
 * animation with ChaKanStart and ChaKanFinish.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using Acme.Server.Common;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Svc;
using Acme.Client.FightModel;
using Acme.Client.Entities;
using Acme.Client.Rich;
using Acme.Client.Rich.Def;

internal class ShowFightCardsPage : PageBase
{
    public Text CardNameLb;

    public LittleGuideStaticPage Guide;

    public GameObject Content;

    public CardGroup CardGroup;

    /// <summary>
    /// Maps each card's EntityId to its view object; Dictionary.Add throws if two cards in one list
    /// share an EntityId.
    /// </summary>
    Dictionary<string, GameObject> CardsDic = new Dictionary<string, GameObject>();

    NormalCard CurCard;

    [SerializeField]
    NormalCard _CardPrefab;

    readonly float OneRowMaxScale = 0.5f;

    void Clear()
    {
        CurCard = null;

        CardsDic.Clear();
        CardGroup.Clear();

        HelpSvc.Instance.DestroyChildren(Content.transform);

    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        mIsAutoClosePage = true;

        // Clearing first keeps a repeated Enter from stacking old views and from adding keys
        // already in CardsDic.
        Clear();
        RefreshContent();

        FightSvc.Instance.ReqSeatHeadAnim(FightPlayerHeadCanvas.ChaKanStart);
    }

    public void RefreshContent()
    {
        NormalCard lastCard = null;

        FightPlayerModel model = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel((Data as UIData.ShowFightCardsData).SeatId);

        List<CardModel> cardList = model.GetFightCardList(true);
        // The counter is 1-based, so it equals cardList.Count exactly on the last card, which
        // becomes the initial selection.
        int i = 1;
        foreach (CardModel card in cardList)
        {
            NormalCard cardView = Instantiate<NormalCard>(_CardPrefab);

            cardView.SetData(card);
            cardView.SetGroup(CardGroup);
            cardView.SetClickedCallBack(OnClickCardEvent);
            cardView.transform.SetParent(Content.transform, false);

            // Only private cards get extra attack, from the seat's Addi_PrivateWeapon_Atk props
            // truncated to int; all other cards are reset with 0.
            int addiAtk = 0;
            if (card.IsPrivateCard())
            {
                int addiPropVal = (int)FightSvc.Instance.GetAddiPropsByPartSmrs(model, EAddiProe.Addi_PrivateWeapon_Atk);
                addiAtk += addiPropVal;
            }
            cardView.ResetEquipCardAtk(addiAtk);
            
            if (i == cardList.Count)
                lastCard = cardView;
            i++;

            CardsDic.Add(card.EntityId , cardView.gameObject);
        }

        // Short hands are sized as if MaxActionCard cards were shown, so they are never enlarged;
        // longer lists shrink to fit 1136 units. For example, with Width 200 and MaxActionCard 5
        // the result is 1136/1125, about 1, and the cap below turns it into 0.5.
        float scale = 1;
        if (cardList.Count <= FightDef.MaxActionCard )
            scale = 1136 / ((CardBase.Width + 25) * FightDef.MaxActionCard); 
        else
            scale = 1136 / ((CardBase.Width + 25) * cardList.Count);

        scale = Mathf.Min(scale, OneRowMaxScale);

        Content.transform.localScale = new Vector2(scale, scale);

        // Opens the page with the last card selected, so the description panel is filled straight
        // away.
        if (lastCard != null)
            lastCard.OnCardClicked();

    }

    public void OnCancelClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);
        Exit();
    }

    /// <summary>
    /// A click on the card already selected (same EntityId) does nothing, which avoids rebuilding
    /// the same text.
    /// </summary>
    void OnClickCardEvent(NormalCard card)
    {
        if (CurCard!=null && CurCard.GetCardModel().EntityId == card.GetCardModel().EntityId)
            return;

        CurCard = card;
        RefreshDescPanel();
    }

    /// <summary>
    /// Builds the description by card type. Equip cards use one of two format strings depending on
    /// whether Desc is non-empty, passing Desc2, the level's attack and Speed. Feed cards pass
    /// Desc2, Speed and Desc. Any other type leaves the text empty.
    /// </summary>
    void RefreshDescPanel()
    {
        CardModel model = CurCard.GetCardModel();
        CardInfo info = model.CardCfg;
        CardNameLb.text = info.Name;

        EquipCardLvInfo lvInfo = model.GetLvInfo() as EquipCardLvInfo;

        string desc = string.Empty;

        if (info.CardType == CardType.EquipCard)
        {
            EquipCardInfo equipInfo = (EquipCardInfo)info;

            if (equipInfo.Desc != string.Empty)
            {
                desc = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.EquipCardDescWithIntroduce),
                equipInfo.Desc2, lvInfo.EquipAbility.Att, equipInfo.Speed, equipInfo.Desc);
            }
            else
                desc = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.EquipCardDesc),
                              equipInfo.Desc2, lvInfo.EquipAbility.Att, equipInfo.Speed);

        }
        else if (info.CardType == CardType.FeedCard)
        {
            FeedCardInfo feedInfo = (FeedCardInfo)info;
            desc = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.FeedCardDesc),
                             feedInfo.Desc2,feedInfo.Speed,feedInfo.Desc);
        }

        Guide.Say(desc);
    }

    public override void Exit()
    {
        base.Exit();

        FightSvc.Instance.ReqSeatHeadAnim(FightPlayerHeadCanvas.ChaKanFinish);
    }

    public override void Register()
    {
       
    }

    public override void UnRegister()
    {
        
    }
}
