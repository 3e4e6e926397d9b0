/*
 * Fills one row of a skill's level list with the skill name, level badge and level description; a
 * max-level row always shows the SKILL_MAX badge.
 */
using UnityEngine;
using UnityEngine.UI;

public class SkillLvDescCell : MonoBehaviour
{
    /// <summary>
    /// Loaded through Resources.Load, so relative to a Resources folder; {0} takes the level.
    /// </summary>
    public static readonly string SKILL_LV_IMAGE_PATH = "Textures/CardLevel/CardLevel_LV{0}";
    public static readonly int SKILL_MAX = 10;

    [SerializeField]
    Image _LvImage;

    [SerializeField]
    Text _SkillLvText;

    [SerializeField]
    Text _SkillNameText;
    public void SetData(string skillName, int lv, string desc,bool isMaxLv)
    {
        if (isMaxLv)
        {
            lv = SKILL_MAX;
        }
        _SkillNameText.text = skillName;
        _LvImage.sprite = Resources.Load<Sprite>(string.Format(SKILL_LV_IMAGE_PATH, lv));
        _SkillLvText.text = desc;
    }
}
