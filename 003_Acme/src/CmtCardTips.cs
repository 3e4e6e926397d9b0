/*
 * Shows a tips page for one card. SetSource copies the card info and level from a clicked
 * CmtCardScript and calls SetData. SetData stores them, gives the embedded card a callback that
 * does nothing, sets whether the level-up button is visible and calls Refresh. Refresh redraws the
 * embedded card and fills the name and description texts according to the card type. Clicking the
 * button or calling DirectedDestroy destroys the page's GameObject.
 */
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using Spine.Unity;
using AcmeFramework;
using UnityEngine;
using UnityEngine.UI;

class CmtCardTips : PageBase, IDirectedDestroyAble
{
    [SerializeField]
    private CmtEquipCardUpGrade _CmtEquipCardUpGrade;
    [SerializeField]
    private Text CardNameText;
    [SerializeField]
    private Text CardDescText;
    [SerializeField]
    private GameObject _LvUpBtnRoot;
    [SerializeField]
    private CmtCardScript _CmtCard;

    private CmtCardScript mSource;

    public CardInfo CardInfo { get; private set; }
    public int EquipCardLv { get; private set; }

    internal void SetData(CardInfo cardInfo, int equiplv = 1, bool showLvUpBtn = false)
    {
        CardInfo = cardInfo;
        EquipCardLv = equiplv;

        // The empty callback stops a click on the embedded card from opening yet another tips
        // page.
        _CmtCard.SetOnClickCb((x) =>
        {
        });

        _LvUpBtnRoot.SetActive(showLvUpBtn);
        Refresh();
    }

    internal void SetSource(CmtCardScript source, bool showLvUpBtn)
    {
        mSource = source;
        SetData(source.CardInfo, source.CardLv, showLvUpBtn);
    }

    private void Refresh()
    {
        _CmtCard.SetData(CardInfo.CardId, EquipCardLv);
        string cardDesc = string.Empty;
        string cardName = string.Empty;

        switch (CardInfo.CardType)
        {
            case CardType.EquipCard:

                var equipConfigInfo = CardInfo as EquipCardInfo;
                var equipLvInfo = Singleton<EquipCardLvCfgCollection>.Instance.GetEquipCardlvInfo(CardInfo.CardId, EquipCardLv);

                // An equip card with a non-empty Desc uses the first format, which takes Desc as
                // an extra last argument. Otherwise the shorter second format is used. Both
                // formats take attack and the crit values from the level row, and Desc2 and speed
                // from the base info.
                if (equipConfigInfo.Desc != string.Empty )
                {
                    cardDesc = string.Format(RichString.卡片描述展示1, equipConfigInfo.Desc2, equipLvInfo.EquipAbility.Att, equipConfigInfo.Speed, equipLvInfo.CritPercentage, equipLvInfo.CritAttPercentage, equipConfigInfo.Desc);
                }
                else
                {
                    cardDesc = string.Format(RichString.卡片描述展示2, equipConfigInfo.Desc2, equipLvInfo.EquipAbility.Att, equipConfigInfo.Speed, equipLvInfo.CritPercentage, equipLvInfo.CritAttPercentage);
                }


                cardName = equipLvInfo.Name;
                break;
            default:
                // Non-equip cards hide the level-up button even when SetData asked for it to be
                // shown.
                _LvUpBtnRoot.SetActive(false);
                cardDesc = CardInfo.Desc;
                cardName = CardInfo.Name;
                break;
        }

        CardDescText.text = cardDesc;
        CardNameText.text = cardName;
    }

    public void DestrySelf()
    {
        Destroy(this.gameObject);
    }

    public void OnBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        DirectedDestroy();
    }

    public void DirectedDestroy()
    {
        DestrySelf();
    }

    public override void Register() {}
    public override void UnRegister() {}
}
