/*
 * Lets the player guess whether the bar's current card is big or small. Enter reads CurGuessCard
 * from the bar manager, shows its name, and has the guide describe it using a format that depends
 * on the card type. It then enables the buttons only for the seat allowed to act. Small sends
 * false and big sends true through ReqBarGuess before Exit. The page exits on either a
 * WaitOptionCancel or a BarClosePage event whose name equals BarGuessOp.
 */
using System;
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UnityEngine.UI;
using UnityEngine;

class BarBigOrSmallPage : PageBase
{
    [SerializeField] LittleGuideStaticPage _LittleGuide;

    [SerializeField] Text _CardNameLb;
    [SerializeField] Button _SmallBtn;
    [SerializeField] Button _BigBtn;

    public BarBigOrSmallPage()
    {

    }

    public void OnSmallBtnClicked()
    {
        Singleton<FightSvc>.Instance.ReqBarGuess(false);
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Exit();
    }

    public void OnBigBtnClicked()
    {
        Singleton<FightSvc>.Instance.ReqBarGuess(true);
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Exit();
    }

    /// <summary>
    /// Other players still see the page but cannot press either button. The check tests the local
    /// seat against the pending wait option.
    /// </summary>
    void RefreshBtn()
    {
        if (Singleton<FightSvc>.Instance.WaitOp.IsCanOperationPlayer(Singleton<FightSvc>.Instance.GetSelfSeatId()))
        {
            _SmallBtn.interactable = true;
            _BigBtn.interactable = true;
        }
        else
        {
            _SmallBtn.interactable = false;
            _BigBtn.interactable = false;
        }
    }
    void OnWaitOptionCancelEvent(EventBaseData data)
    {
        WaitOptionCancelEventData waitOptionCancelData = data as WaitOptionCancelEventData;
        if (waitOptionCancelData.OptionName.Equals(ClientCmd.WaitOption.BarGuessOp))
        {
            Exit();
        }
    }
    /// <summary>
    /// BarClosePage is matched against the same BarGuessOp name as the cancel event, so both routes
    /// close this page for the same option.
    /// </summary>
    void OnClosePage(EventBaseData data)
    {
        CloseBarPageEventData closeBarData = data as CloseBarPageEventData;
        if (closeBarData.PageName.Equals(ClientCmd.WaitOption.BarGuessOp))
        {
            Exit();
        }
    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);

        CardModel card = Singleton<FightSvc>.Instance.GetBarMgr().CurGuessCard;
        _CardNameLb.text = card.CardCfg.Name;

        string desc = string.Empty;
        if (card.CardCfg.CardType == CardType.EquipCard)
        {
            EquipCardInfo equipCardCfg = card.CardCfg as EquipCardInfo;
            EquipCardLvInfo lvInfo = card.GetLvInfo() as EquipCardLvInfo;
            // An equip card with an introduction uses the longer format with four values: Desc2,
            // attack from the level info, Speed and Desc. Without an introduction, Desc is left
            // out.
            if (equipCardCfg.Desc != string.Empty)
            {
                desc = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.EquipCardDescWithIntroduce), equipCardCfg.Desc2,
                    lvInfo.EquipAbility.Att, equipCardCfg.Speed, equipCardCfg.Desc);
            }
            else
            {
                desc = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.EquipCardDesc), equipCardCfg.Desc2,
                   lvInfo.EquipAbility.Att, equipCardCfg.Speed);
            }


        }
        else if (card.CardCfg.CardType == CardType.FeedCard)
        {
            // Feed cards fill Desc2, Speed and Desc. Any other card type leaves desc empty, so the
            // guide says an empty string.
            FeedCardInfo equipCardCfg = (card.CardCfg as FeedCardInfo);
            desc = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.FeedCardDesc), equipCardCfg.Desc2, equipCardCfg.Speed, equipCardCfg.Desc);
        }

        _LittleGuide.Say(desc);


        RefreshBtn();
    }


    public override void Register()
    {
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.BarClosePage, OnClosePage);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
    }

    public override void UnRegister()
    {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.BarClosePage, OnClosePage);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
    }
}
