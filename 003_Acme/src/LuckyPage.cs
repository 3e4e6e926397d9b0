/*
 * Shows a lucky-trigger page with a sound for 3.5 seconds. At 1.5 seconds it opens a
 * LittleGuidePage whose text is the player's coloured name followed by the skill's lucky
 * description with values filled in. Exit runs the page data's callback before the base exit.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;

//幸运界面，界面 3.5S 消失
class LuckyPage : PageBase
{
    private UIData.TriggerSkillData mPageData;
    private readonly float DurationTime = 3.5f;

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        AudioManager.Instance.PlaySound("Lucky",this.transform);
        mPageData = Data as UIData.TriggerSkillData;

        StartCoroutine(DelayExit());
        StartCoroutine(PlayLittleGuide());
    }

    private IEnumerator PlayLittleGuide()
    {
        yield return new WaitForSeconds(1.5f);

        var player = Acme.Server.Common.Singleton<Acme.Client.Svc.FightSvc>
            .Instance.GetFightPlayerMgr().GetFightPlayerModel(mPageData.SeatId);
        var skillCfg = Singleton<Acme.Configs.Rich.Mgr.CabalaCfgCollection>
            .Instance.GetCfgRow(mPageData.SkillId);

        var desc = player.GetColorfulName() + skillCfg.LuckyDescFormat;

        if (mPageData.SkillId == Acme.Client.Rich.Def.ClientSkill.ShenTouSkill ||
            mPageData.SkillId == Acme.Client.Rich.Def.ClientSkill.QZQN_ShenTouSkill ||
            mPageData.SkillId == Acme.Client.Rich.Def.ClientSkill.ShengYiJingSkill ||
            mPageData.SkillId == Acme.Client.Rich.Def.ClientSkill.QZQN_ShengYiJingSkill)
        {
            // For these four skills, the first placeholder is filled from Params[0] before the
            // attribute values are applied.
            if (mPageData.Params[0] != null)
            {
                desc = string.Format(desc, mPageData.Params[0]);
            }
        }

        var valueList = new List<float>();
        foreach (var key in skillCfg.DescFormatKeyList)
        {
            var ratio = Singleton<ClientCharLevelUpDescCollection>.Instance.GetRatio(key.CharLvKey);
            var value = 0f;
            if (player.CharacterEntity != null)
            {
                value = key.BaseValue + player.CharacterEntity.GetCharAttribute(key.CharLvKey);
            }
            else
            {
                value = key.BaseValue;
            }
            // Each value is the base plus the character's attribute for that key, divided by the
            // key's ratio and made positive; e.g. base 10, attribute 5 and ratio 100 give 0.15.
            valueList.Add(Math.Abs(value/ratio));
        }

        var values = valueList.ToArray();
        var args = new object[values.Length];
        // Copying into object[] boxes each float, so string.Format receives them as separate
        // arguments rather than one array.
        values.CopyTo(args, 0);
        desc = string.Format(desc, args);

        var littleGuideData = new UIData.LittleGuideData(desc, null);
        FightPageMgr.Instance.Show<LittleGuidePage>(littleGuideData, FightPageMgr.EPageContent.Bottom);
    }

    public override void Register()
    {
    }
    public override void UnRegister()
    {
    }

    private IEnumerator DelayExit()
    {
        yield return new WaitForSeconds(DurationTime);
        Exit();
    }

    public override void Exit()
    {
        // Cb is not cleared, so every call to Exit runs it.
        if (mPageData.Cb != null)
        {
            mPageData.Cb();
        }
        base.Exit();
    }
}
