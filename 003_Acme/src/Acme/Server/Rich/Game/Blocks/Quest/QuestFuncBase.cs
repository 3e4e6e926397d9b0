/*
 * Quest objective counters that turn end-of-fight statistics into progress. Create is the factory:
 * it picks a subclass from the description's FuncName and returns null for any value its switch
 * does not list. Each subclass reports FightGG as its Occasion. Each implements UpdProgress by
 * reading one statistics list from Lobby_FSeatStast, finding the entry whose Id matches the
 * description's Id and adding its Times through IncCurCnt. NeedCnt and IsFinished both defer to
 * the shared QuestFuncDescription, so the counter is the only state a quest function keeps for
 * itself.
 */
using Acme.Configs.Rich;
using Acme.Protoes;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;

namespace Acme.Server.Rich.Game.Blocks.Quest
{
    abstract class QuestFuncBase
    {
        /// <summary>
        /// The config description; NeedCnt, IsFinished and the Id that each subclass matches are
        /// all read from it.
        /// </summary>
        protected QuestFuncDescription mFuncDescription;
        /// <summary>
        /// Progress is capped at a positive NeedCnt by IncCurCnt, but the setter bypasses that cap.
        /// </summary>
        protected int mCurCnt;

        /// <summary>
        /// Tells callers at which moment UpdProgress applies, and every subclass here answers
        /// FightGG.
        /// </summary>
        public abstract QuestOccasion Occasion { get; }

        /// <returns>true:更新数值有效，否则false</returns>
        public abstract bool UpdProgress(Lobby_FSeatStast stast, JObject para = null);

        public QuestFuncBase(QuestFuncDescription funcDescription)
        {
            this.mFuncDescription = funcDescription;
        }

        /// <summary>
        /// Callers must check the result for null, because an unlisted FuncName leaves ret unset.
        /// </summary>
        public static QuestFuncBase Create(QuestFuncDescription funcDescription)
        {
            QuestFuncBase ret = null;
            switch (funcDescription.FuncName)
            {
                case QuestFuncDescription.E_QuestFuncType.基本:
                    ret = new QuestFunc_基本(funcDescription);
                    break;
                case QuestFuncDescription.E_QuestFuncType.武器卡使用:
                    ret = new QuestFunc_武器卡使用(funcDescription);
                    break;
                case QuestFuncDescription.E_QuestFuncType.建造建筑:
                    ret = new QuestFunc_建造建筑(funcDescription);
                    break;
                case QuestFuncDescription.E_QuestFuncType.进入建筑:
                    ret = new QuestFunc_进入建筑(funcDescription);
                    break;
                case QuestFuncDescription.E_QuestFuncType.经过建筑:
                    ret = new QuestFunc_经过建筑(funcDescription);
                    break;
            }

            return ret;
        }

        /// <summary>
        /// 指定值达到配表值，为完成
        /// (武将卡使用超过0次)正数是&gt;0,如果是负数或者0则是&lt;=
        /// </summary>
        public int NeedCnt
        {
            get
            {
                return this.mFuncDescription.Cnt;
            }
        }

        public int CurCnt
        {
            get
            {
                return mCurCnt;
            }

            set
            {
                mCurCnt = value;
            }
        }

        public bool IsFinished
        {
            get
            {
                // Completion is decided by the description's Check on the current count, not by a
                // comparison with NeedCnt in this class.
                return this.mFuncDescription.Check(this.mCurCnt);
            }
        }

        public QuestFuncDescription Description
        {
            get
            {
                return mFuncDescription;
            }
        }

        /// <summary>
        /// Clamps to NeedCnt, e.g. 3 of 5 plus 4 stores 5. With a negative or zero NeedCnt the
        /// count is not clamped.
        /// </summary>
        public void IncCurCnt(int addCnt)
        {
            // A negative addCnt lowers the count with no floor; for example, 3 plus -2 stores 1
            // even when NeedCnt is positive.
            this.mCurCnt = NeedCnt > 0 ? Math.Min(this.mCurCnt + addCnt, NeedCnt) : this.mCurCnt + addCnt;
        }

    }

    //基本类
    class QuestFunc_基本 : QuestFuncBase
    {
        public QuestFunc_基本(QuestFuncDescription funcDescription)
            : base(funcDescription)
        {
        }

        public override QuestOccasion Occasion
        {
            get
            {
                return QuestOccasion.FightGG;
            }
        }

        public override bool UpdProgress(Lobby_FSeatStast stast, JObject para = null)
        {
            bool ret = false;

            // FirstOrDefault uses only the first entry with a matching Id. When none matches,
            // progress is untouched and false is returned.
            Lobby_FSeatStast.IdTimes findIdTimes = stast.AnaData_Basic.FirstOrDefault(x => x.Id == this.mFuncDescription.Id);
            if (findIdTimes != null)
            {
                ret = true;
                this.IncCurCnt(findIdTimes.Times);
            }

            return ret;
        }
    }

    //建造建筑
    class QuestFunc_建造建筑 : QuestFuncBase
    {
        public QuestFunc_建造建筑(QuestFuncDescription funcDescription)
            : base(funcDescription)
        {
        }

        public override QuestOccasion Occasion
        {
            get
            {
                return QuestOccasion.FightGG;
            }
        }

        public override bool UpdProgress(Lobby_FSeatStast stast, JObject para = null)
        {
            bool ret = false;
            // A positive Id targets one building entry, while a zero or negative Id counts every
            // building in the list.
            if (this.mFuncDescription.Id > 0)
            {
                Lobby_FSeatStast.IdTimes findIdTimes = stast.AnaData_MakeBuildingsCnt.FirstOrDefault(x => x.Id == this.mFuncDescription.Id);
                if (findIdTimes != null)
                {
                    ret = true;
                    this.IncCurCnt(findIdTimes.Times);
                }
            }
            else
            {
                int tempCnt = 0;
                // Sums Times over all entries; for example, entries with 2 and 3 add 5. An empty
                // list adds 0 but still reports true.
                stast.AnaData_MakeBuildingsCnt.ForEach(x => { tempCnt += x.Times; });
                this.IncCurCnt(tempCnt);
                ret = true;
            }

            return ret;
        }
    }

    //武器卡使用
    class QuestFunc_武器卡使用 : QuestFuncBase
    {
        public QuestFunc_武器卡使用(QuestFuncDescription funcDescription)
            : base(funcDescription)
        {
        }

        public override QuestOccasion Occasion
        {
            get
            {
                return QuestOccasion.FightGG;
            }
        }

        public override bool UpdProgress(Lobby_FSeatStast stast, JObject para = null)
        {
            bool ret = false;
            // Same single-entry lookup as the basic case, made against the weapon card usage list.
            Lobby_FSeatStast.IdTimes findIdTimes = stast.AnaData_EquipCardUseTime.FirstOrDefault(x => x.Id == this.mFuncDescription.Id);
            if (findIdTimes != null)
            {
                ret = true;
                this.IncCurCnt(findIdTimes.Times);
            }

            return ret;
        }
    }

    //经过建筑
    class QuestFunc_经过建筑 : QuestFuncBase
    {
        public QuestFunc_经过建筑(QuestFuncDescription funcDescription)
            : base(funcDescription)
        {
        }

        public override QuestOccasion Occasion
        {
            get
            {
                return QuestOccasion.FightGG;
            }
        }

        public override bool UpdProgress(Lobby_FSeatStast stast, JObject para = null)
        {
            bool ret = false;
            // Same single-entry lookup, made against the list of buildings passed.
            Lobby_FSeatStast.IdTimes findIdTimes = stast.AnaData_PassBuildingsCnt.FirstOrDefault(x => x.Id == this.mFuncDescription.Id);
            if (findIdTimes != null)
            {
                ret = true;
                this.IncCurCnt(findIdTimes.Times);
            }

            return ret;
        }
    }

    //进入建筑
    class QuestFunc_进入建筑 : QuestFuncBase
    {
        public QuestFunc_进入建筑(QuestFuncDescription funcDescription)
            : base(funcDescription)
        {
        }

        public override QuestOccasion Occasion
        {
            get
            {
                return QuestOccasion.FightGG;
            }
        }

        public override bool UpdProgress(Lobby_FSeatStast stast, JObject para = null)
        {
            bool ret = false;
            // Same split as building construction: a positive Id matches one entry of the enter
            // list, otherwise all entries are summed and true is returned even when nothing was
            // added.
            if (this.mFuncDescription.Id > 0)
            {
                Lobby_FSeatStast.IdTimes findIdTimes = stast.AnaData_EnterBuildingsCnt.FirstOrDefault(x => x.Id == this.mFuncDescription.Id);
                if (findIdTimes != null)
                {
                    ret = true;
                    this.IncCurCnt(findIdTimes.Times);
                }
            }
            else
            {
                int tempCnt = 0;
                stast.AnaData_EnterBuildingsCnt.ForEach(x => { tempCnt += x.Times; });
                this.IncCurCnt(tempCnt);
                ret = true;
            }

            return ret;
        }
    }
}
