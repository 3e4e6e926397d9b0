/*
 * Shows a character's skill name and level badge, and opens a SkillTips popup for the same skill.
 * SetData must come first, since both Refresh and OnTipsBtnClicked read the stored character and
 * skill id.
 */
using AcmeFramework;
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Entities;
using Acme.Configs.Rich;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;
using UnityEngine.EventSystems;

class SkillCell : MonoBehaviour
{

    [SerializeField]
    Text _NameText;

    [SerializeField]
    protected SkillTips _SkillTipsPrefab;

    [SerializeField]
    Image _LvImage;

    [HideInInspector]
    protected RectTransform SkillTipsRoot;

    protected CharacterEntity mCha;
    protected int mSkillId;
    public void SetData(CharacterEntity cha, int skillId)
    {
        mCha = cha;
        mSkillId = skillId;
        Refresh();
    }

    void Refresh()
    {
        CabalaInfo cabalaInfo = Singleton<CabalaCfgCollection>.Instance.GetCfgRow(mSkillId);
        _NameText.text = cabalaInfo.Name;
        // The character's level is replaced by the config row's Lv when a row for that level
        // exists.
        int lv = mCha.GetSkillLv(mSkillId);
        ClientSkillLv skillLvInfo = Singleton<ClientSkillLvCfgCollection>.Instance.GetCfgRow(mSkillId, lv);
        if (skillLvInfo != null)
        {
            lv = skillLvInfo.Lv;
        }

        var skillLvList = Singleton<ClientSkillLvCfgCollection>.Instance.GetSkillLvList(mSkillId);
        bool isMax = false;
        if (skillLvList != null)
        {
            // A level equal to the number of configured levels counts as max; for example with 5
            // rows and level 5 the badge uses SKILL_MAX, so the path is formatted with 10 instead
            // of 5.
            isMax = lv == skillLvList.Count;
        }
        if (isMax)
        {
            lv = SkillLvDescCell.SKILL_MAX;
        }
        _LvImage.sprite = Resources.Load<Sprite>(string.Format(SkillLvDescCell.SKILL_LV_IMAGE_PATH,lv));
    }

    public void OnTipsBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        SkillTips skillTips = null;
        SceneBaseScript scene = SceneBaseScript.S_CurScene;
        // In a fight scene the popup goes under the fight page's bottom content, elsewhere under
        // the top page root.
        if (scene is FightPageMgr)
        {
            skillTips = FightPageMgr.Instance._BottomPageContent.transform.AddChildFromPrefab<SkillTips>(_SkillTipsPrefab.gameObject);
        }
        else
        {
            skillTips = CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab<SkillTips>(_SkillTipsPrefab.gameObject);
        }
        skillTips.SetData(mCha, mSkillId);
    }
}
