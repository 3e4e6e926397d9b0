/*
 * Popup for one talent card, driven by a TalentViewScript source that owns the point count.
 * Refresh shows the card at level Point + 1, a Point/MaxTalentPoint label that turns yellow at
 * max, and the current and next level text. Equip cards get stat lines built by GetEquipStr, and
 * other cards get their feed-card descriptions. The add and reduce buttons forward to the source's
 * ChangePoint, and a successful add plays the card's level-up effect.
 */
using AcmeFramework;
using UnityEngine;
using UnityEngine.UI;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Svc;
using System.Text;

class TalentTips : PageBase,IDirectedDestroyAble
{
    [SerializeField]
    CmtCardScript _CmtCard;

    [SerializeField]
    Text _LvLabel;

    [SerializeField]
    Text _CurLvDesc;

    [SerializeField]
    Text _NextLvDesc;

    TalentViewScript mSource;

    internal void SetData(TalentViewScript source)
    {
        mSource = source;
        // Replaces the card's click callback with one that does nothing.
        _CmtCard.SetOnClickCb(x=> { });
        Refresh();
    }

    public void Refresh()
    {
        FCardInfo fInfo = mSource.Info;
        // Levels are points plus one, so 0 points shows level 1 and looks up the level-1 row.
        _CmtCard.SetData(fInfo.CardId,mSource.Point + 1);
        _LvLabel.text = string.Format("{0}/{1}",mSource.Point,fInfo.MaxTalentPoint);
        _LvLabel.color = mSource.Point < fInfo.MaxTalentPoint?Color.white:Color.yellow;
        if (CardInfo.GetCardTypeFromTid(fInfo.CardId) == CardType.EquipCard)
        {
            var curLvInfo = Singleton<EquipCardLvCfgCollection>.Instance.GetEquipCardlvInfo(fInfo.CardId, mSource.Point + 1);
            var nextLvInfo = Singleton<EquipCardLvCfgCollection>.Instance.GetEquipCardlvInfo(fInfo.CardId, mSource.Point + 2);
            // At max points there is no next level, so the next text becomes the full-level
            // string.
            if(mSource.Point == fInfo.MaxTalentPoint)
            {
                nextLvInfo = null;
            }
            // Passing the current info twice makes every difference 0, so the current text shows
            // plain values without green deltas.
            _CurLvDesc.text = GetEquipStr(curLvInfo, curLvInfo);
            _NextLvDesc.text = GetEquipStr(curLvInfo, nextLvInfo);
        }
        else
        {
            var curLvInfo = Singleton<FeedCardLvCfgCollection>.Instance.GetFeedCardlvInfo(fInfo.CardId, mSource.Point + 1);
            _CurLvDesc.text = curLvInfo.Desc;
            _NextLvDesc.text = curLvInfo.UpGradeDesc;
        }
    }
    public void OnAddBtnClicked()
    {
        if (mSource.ChangePoint(1))
        {
            // The effect plays only when the source accepts the change.
            _CmtCard.ShowLvUpEff();
        }
    }

    public void OnReduceBtnClicked()
    {
        mSource.ChangePoint(-1);
    }

    public void DestrySelf()
    {
        Destroy(gameObject);
    }

    public void DirectedDestroy()
    {
        DestrySelf();
    }

    string GetEquipStr(EquipCardLvInfo lvInfo_1, EquipCardLvInfo lvInfo_2)
    {
        if (lvInfo_2 == null)
        {
            return RichString.已满级;
        }
        var builder = new StringBuilder();
        builder.Append(string.Format(RichString.Fmt_攻, lvInfo_2.EquipAbility.Att));
        // Each stat shows the second info's value and, when it differs from the first, a green
        // delta; for example attack going from 100 to 120 appends +(20).
        int off = lvInfo_2.EquipAbility.Att - lvInfo_1.EquipAbility.Att;
        if (off != 0)
        {
            builder.Append(HelpSvc.Instance.GetColorRichText(string.Format("+({0})", off), Color.green));
        }
        builder.Append("  ");

        builder.Append(string.Format(RichString.Fmt_暴击率, lvInfo_2.CritPercentage));
         off = lvInfo_2.CritPercentage - lvInfo_1.CritPercentage;
        if (off != 0)
        {
            builder.Append(HelpSvc.Instance.GetColorRichText(string.Format("+({0}%)", off), Color.green));
        }
        builder.Append("  ");

        builder.Append(string.Format(RichString.Fmt_暴击加成, lvInfo_2.CritAttPercentage));
        off = lvInfo_2.CritAttPercentage - lvInfo_1.CritAttPercentage;
        if (off != 0)
        {
            builder.Append(HelpSvc.Instance.GetColorRichText(string.Format("+({0}%)", off), Color.green));
        }
        return builder.ToString();
    }

    string GetFeedCardStr(FeedCardLvInfo lvInfo_1, FeedCardLvInfo lvInfo_2)
    {
        if (lvInfo_2 == null)
        {
            return RichString.已满级;
        }
        var builder = new StringBuilder();
        builder.Append(lvInfo_1.UpGradeDesc);

        return builder.ToString();
    }

    public override void Register()
    {
     
    }

    public override void UnRegister()
    {
        
    }
}
