/*
 * Keeps a player's active buffs as a list of BuffModel objects created from template ids, and the
 * same id may appear more than once. Lookups scan the list either by template id or by the effect
 * read from each buff's config. The three static tables pair ClientSkill ids with string labels,
 * and 武器大师Skill appears in two of them.
 */
using System;
using System.Collections.Generic;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;
using Acme.Client.Rich.Def;
using Acme.Configs;
using Acme.Client.Svc;

namespace Acme.Client.FightModel
{
    class BuffManager
    {
        public static readonly Dictionary<int, String> Skill4AddEquipCardAtk = new Dictionary<int, String>()
        { 
            {ClientSkill.GuiShenZhiLiSkill,"GuiShenZhiLiSkill_增加攻击力"},
            {ClientSkill.KSQC_GuiShenZhiLiSkill,"KSQC_GuiShenZhiLiSkill_增加攻击力"},
            {ClientSkill.武器大师Skill,"武器大师Skill_增加攻击力"}
        };
        public static readonly Dictionary<int, String> Skill4AddEquipCardSpeed = new Dictionary<int, String>()
        { 
            {ClientSkill.武器大师Skill,"武器大师Skill_武器增加速度"}
        };
        public static readonly Dictionary<int, String> Skill4AddEquipCardAtkByEnemy = new Dictionary<int, String>()
        { 
            {ClientSkill.战斗怒吼Skill,"战斗怒吼Skill_减少对手攻击力"}
        };

        List<BuffModel> mBuffList = new List<BuffModel>();

        public BuffManager()
        {
        }

        public void AddBuff(int tplid)
        {
            // Each call adds a new buff, even for an id already present.
            BuffModel newBuff = new BuffModel(tplid);
            this.mBuffList.Add(newBuff);
        }

        public void RemoveBuff(int tplid)
        {
            // Scans from the end and stops at the first match, so with duplicates only the most
            // recently added buff of that id is removed. An absent id does nothing.
            for (int i = this.mBuffList.Count - 1; i >= 0; i--)
            {
                BuffModel buffModel = this.mBuffList[i];
                if (buffModel.TplId == tplid)
                {
                    this.mBuffList.Remove(buffModel);
                    break;
                }
            }
        }

        /// <summary>
        /// True if any buff's config effect matches.
        /// </summary>
        public bool IsHaveBuff(EBuffEffect buffType)
        {
            bool isHave = false;
            foreach (var item in this.mBuffList)
            {
                if (item.GetBuffEffect() == buffType)
                {
                    isHave = true;
                    break;
                }
            }
            return isHave;
        }

        public bool IsHaveBuff(int buffId)
        {
            bool isHave = false;
            foreach (var item in this.mBuffList)
            {
                if (item.TplId == buffId)
                {
                    isHave = true;
                    break;
                }
            }
            return isHave;
        }

        /// <summary>
        /// Returns the live list, so any change the caller makes affects this manager.
        /// </summary>
        public List<BuffModel> GetBuffList()
        {
            return this.mBuffList;
        }

        /// <summary>
        /// Returns the first match in insertion order, or null.
        /// </summary>
        public BuffModel GetBuff(int id)
        {
            BuffModel buffModel = null;
            foreach (var item in this.mBuffList)
            {
                if (item.TplId == id)
                {
                    buffModel = item;
                    break;
                }
            }
            return buffModel;
        }
    }
}
