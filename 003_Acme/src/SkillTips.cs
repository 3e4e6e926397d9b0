/*
 * Popup describing one skill: its name, its description, the trigger text for the character's
 * current level, and one SkillLvDescCell per configured level added under _Content. SetData stores
 * the character and skill id, then Refresh builds all of it. DirectedDestroy and DestrySelf both
 * play the cancel sound and destroy the popup.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using AcmeFramework;
using Acme.Client.Entities;
using Acme.Configs;
using Acme.Server.Common;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Svc;
using Acme.Client.Rich.Def;
using UnityEngine.Events;

class SkillTips : PageBase, IDirectedDestroyAble
{
    [SerializeField]
    Text _NameText;    

    [SerializeField]
    Text _ProbabilityText;

    [SerializeField]
    Text _DescText;

    [SerializeField]
    SkillLvDescCell _SkillLvDescCellPrefab;

    [SerializeField]
    Transform _Content;


    int mSkillId;

    CharacterEntity mCha;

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

        string desc = string.Empty;
        // Without format keys the format string is shown as is; otherwise each key yields one
        // format argument, in list order.
        if(cabalaInfo.DescFormatKeyList.Count == 0)
        {
            desc = cabalaInfo.DescFormat;
        }
        else
        {
            List<float> list = new List<float>();
            foreach(var info in cabalaInfo.DescFormatKeyList)
            {
                float levelK = Singleton<ClientCharLevelUpDescCollection>.Instance.GetRatio(info.CharLvKey);
                float leveValue = 0;
                if (mCha != null)
                {
                    // Each argument is the absolute value of BaseValue plus the character's
                    // attribute for that key, divided by the key's ratio; for example base 10,
                    // attribute 20 and ratio 2 give 15. With no character only BaseValue is used.
                    leveValue = info.BaseValue + mCha.GetCharAttribute(info.CharLvKey);
                }
                else
                {
                    leveValue = info.BaseValue;
                }
                list.Add(System.Math.Abs(leveValue/ levelK));
            }
            var arry = list.ToArray();
            // The floats are copied into an object array because string.Format takes object[] and
            // a float[] cannot be passed in its place.
            var arrObj = new object[arry.Length];
            arry.CopyTo(arrObj, 0);
            desc = string.Format(cabalaInfo.DescFormat, arrObj);
        }
        _DescText.text = desc;

        int skillLv = mCha.GetSkillLv(mSkillId);
        ClientSkillLv clientSkillLv = Singleton<ClientSkillLvCfgCollection>.Instance.GetCfgRow(mSkillId, skillLv);
        // When no row exists for the level, the probability text keeps whatever it already showed.
        if(clientSkillLv!=null)
        {
            _ProbabilityText.text = clientSkillLv.TriggerDesc;
        }

        var skillLvList = Singleton<ClientSkillLvCfgCollection>.Instance.GetSkillLvList(mSkillId);
        if (skillLvList != null)
        {
            int maxLv = skillLvList.Count;
            foreach(var info in skillLvList)
            {
                SkillLvDescCell skillLvDescCell = GameObject.Instantiate(_SkillLvDescCellPrefab);
                // A row is marked max when its Lv equals the number of configured levels.
                skillLvDescCell.SetData(cabalaInfo.Name, info.Lv, info.LvDesc, info.Lv == maxLv);
                skillLvDescCell.transform.SetParent(_Content, false);
            }
        }
    }

    public void DestrySelf()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);
        Destroy(gameObject);
    }

    public void DirectedDestroy()
    {
        DestrySelf();
    }

    public override void Register()
    {
       
    }

    public override void UnRegister()
    {
       
    }

    
}
