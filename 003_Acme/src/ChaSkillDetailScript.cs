/*
 * Fills a character detail panel with one SkillCell per client skill id and three level-bonus
 * lines, then passes the character's equip type to the equip group. Each bonus is read from ChaSvc
 * for the character's id and level, divided by the ratio configured for that attribute, and
 * formatted into that attribute's description template. The road-toll line also adds bonuses from
 * equipped part meshes. For character id 100, both the skill list and the bonus text stay empty.
 */
using System.Collections.Generic;
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using Acme.Client;
using UnityEngine;
using UnityEngine.UI;
using AcmeFramework;


class ChaSkillDetailScript : RectTransformBaseScript
{
    [SerializeField]
    private Text _LevelAddText;
    [SerializeField]
    private EquipTypeGroupScript _EquipTypeGroup;
    [SerializeField]
    private Transform _Content;
    [SerializeField]
    public SkillCell _SkillCellPrefab;

    public void SetData(CharacterEntity cha)
    {
        int chaId = cha.ChaId;
        int chaLv = cha.ChaLv;
        #region 技能
        // Children are cleared before the id check, so for id 100 the list ends up empty rather
        // than keeping the previous character's skills.
        _Content.DestroyChildren();
        if (chaId != 100)
        {
            CharacterEntity oriCha = Singleton<ChaSvc>.Instance.ChaPool.GetOrCreatCharacter(chaId);
            List<int> skillIdList = Singleton<CharacterCfgCollection>.Instance.GetClientSkillList(chaId);

            foreach (int skillId in skillIdList)
            {
                SkillCell sc = GameObject.Instantiate(_SkillCellPrefab);
                sc.transform.SetParent(_Content, false);
                // Each cell receives the entity passed in, so it shows that entity's level and
                // equipment.
                sc.SetData(cha, skillId);
            }
        }
        #endregion

        string levelAddDesc = string.Empty;
        if (chaId != 100)
        {
            float roadTollAdd = Singleton<ChaSvc>.Instance.GetChaAttribute(chaId, chaLv, CharacterEntity.ROAD_TOLL_ADD);
            float buildingMinus = Singleton<ChaSvc>.Instance.GetChaAttribute(chaId, chaLv, CharacterEntity.CREATE_BUILDING_MINUS);
            float selfEquipAdd = Singleton<ChaSvc>.Instance.GetChaAttribute(chaId, chaLv, CharacterEntity.SELF_EQUIP_ADD);

            string tmpRoadToll = Singleton<ClientCharLevelUpDescCollection>.Instance.GetDesc(CharacterEntity.ROAD_TOLL_ADD);
            // Dividing by the configured ratio turns the stored value into the displayed number,
            // e.g. a stored 1000 with ratio 100 becomes 10 before the template formats it.
            roadTollAdd /= Singleton<ClientCharLevelUpDescCollection>.Instance.GetRatio(CharacterEntity.ROAD_TOLL_ADD);
            //过路费 增加
            #region TripEquip 路障卡附体，通行费 +10%
            roadTollAdd += GetAddiPropsByPartSmrs(cha, EAddiProe.Addi_RoadTollPercent);
            #endregion
            // The part bonus was added after the ratio division, so it is not scaled by the ratio.
            // Every line ends with a newline, so the text ends with a line break.
            levelAddDesc += (string.Format(tmpRoadToll, roadTollAdd) + '\n');

            // Each template is fetched by attribute key and paired with that same attribute's
            // value, whatever the local variable is named.
            string tmpSelfEquip = Singleton<ClientCharLevelUpDescCollection>.Instance.GetDesc(CharacterEntity.CREATE_BUILDING_MINUS);
            buildingMinus /= Singleton<ClientCharLevelUpDescCollection>.Instance.GetRatio(CharacterEntity.CREATE_BUILDING_MINUS);
            levelAddDesc += (string.Format(tmpSelfEquip, buildingMinus) + '\n');

            string tmpBuildingMinus = Singleton<ClientCharLevelUpDescCollection>.Instance.GetDesc(CharacterEntity.SELF_EQUIP_ADD);
            selfEquipAdd /= Singleton<ClientCharLevelUpDescCollection>.Instance.GetRatio(CharacterEntity.SELF_EQUIP_ADD);
            levelAddDesc += (string.Format(tmpBuildingMinus, selfEquipAdd) + '\n');

        }
        _LevelAddText.text = levelAddDesc;

        _EquipTypeGroup.SetData(cha.ChaInfo.EquipType);
    }

    /// <summary>
    /// Returns 0 for a null player; otherwise it takes the value from the entity's own lookup. It
    /// is virtual, so a derived panel can supply a different value.
    /// </summary>
    public virtual float GetAddiPropsByPartSmrs(CharacterEntity player, EAddiProe eType)
    {
        float addNum = 0.0f;
        if (player != null)
        {
            addNum = player.GetAddiPropsByPartSmrs(eType);
        }
        return addNum;
    }
}
