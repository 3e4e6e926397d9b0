/*
 * Client-side model of one character: its id and level, the config row looked up whenever the id
 * is set, one slot per EChaPart holding default and custom part smrs, and a per-type sum of the
 * additive properties those smrs carry. ResetPartSmrMap reads ChaInfo, so ChaId must be set before
 * it; both constructors and Deserialize keep that order. SetPartSmr and Deserialize change slots
 * and then call RefreshAddiProps, which rebuilds PartSmrAddiPropMap, diffs it against the previous
 * values and can report the changes to ChaSvc. GetAddiPropsByPartSmrs reads that map but yields 0
 * while IsPartSmrsClosed is set.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Acme.Client.Entities
{
    /// <summary>
    /// Filled from a Character_ChaInfo protobuf message through Deserialize.
    /// </summary>
    public class CharacterEntity : IProtoSerializable
    {
        /// <summary>
        /// 过路费
        /// </summary>
        public static readonly string ROAD_TOLL_ADD = "过路费收入加成";
        public static readonly string CREATE_BUILDING_MINUS = "建造费用减成";
        public static readonly string SELF_EQUIP_ADD = "自带武器等级增加";
        //角色最高级别
        public static int MAX_LEVEL = 30;
        private int mChaId;
        private ChaInfo mChaInfo;
        private EDispatchCharacterStatus mDispatchStatus;

        //--if the equiped parts are temporary closed
        //--currently, this is used to close AddiProps from equiped part smrs
        private bool mIsPartSmrsClosed;

        /// <summary>
        /// Starts at level 0 with default part smrs only; ChaId is assigned first because
        /// ResetPartSmrMap needs the config row it loads.
        /// </summary>
        public CharacterEntity(int chaId)
        {
            ChaId = chaId;
            ChaLv = 0;
            ResetPartSmrMap();
            IsOwned = false;
            IsWeekFree = false;
        }

        /// <summary>
        /// Deserialize sets id, level and custom slots; the ownership flags are reset to false
        /// afterwards, so the caller must set them.
        /// </summary>
        public CharacterEntity(Character_ChaInfo data)
        {
            Deserialize(data);
            IsOwned = false;
            IsWeekFree = false;
        }

        public int ChaId
        {
            get { return mChaId; }
            // Every id change reloads mChaInfo from CharacterCfgCollection, so ChaInfo follows the
            // current id; an id of 0 is stored as 12.
            set
            {
                if (value == 0)
                {
                    value = 12;
                }
                mChaId = value;
                mChaInfo = Singleton<CharacterCfgCollection>.Instance.GetCfgRow(mChaId);
            }
        }

        public int ChaLv { get; set; }

        public ChaInfo ChaInfo
        {
            get { return mChaInfo; }
        }

        /// <summary>
        /// Looked up by both ChaId and ChaLv on each call, so it reflects the current level.
        /// </summary>
        public CharacterLvInfo GetChaLvInfo()
        {
            var chaLvInfo = Singleton<CharacterLvCfgCollection>.Instance.GetCha(ChaId, ChaLv);
            return chaLvInfo;
        }

        /// <summary>
        /// Returns the skill's level at the current character level, or -1 when that level's
        /// SkillLvList has no entry for skillId.
        /// </summary>
        public int GetSkillLv(int skillId)
        {
            var skillAndLv = GetChaLvInfo().SkillLvList.FirstOrDefault(x => x.SkillId == skillId);
            if (skillAndLv == null)
            {
                return -1;
            }
            return skillAndLv.Lv;
        }

        #region Cha Slots

        /// <summary>
        /// One slot per EChaPart, recreated by ResetPartSmrMap; the indexers used on it rely on
        /// every part key being present.
        /// </summary>
        public Dictionary<EChaPart, ChaSlotEntity> SlotMap = new Dictionary<EChaPart, ChaSlotEntity>();

        /// <summary>
        /// Sum of AddiProps over every slot's current part smr, rebuilt only by RefreshAddiProps.
        /// </summary>
        public Dictionary<EAddiProe, float> PartSmrAddiPropMap = new Dictionary<EAddiProe, float>();

        /// <summary>
        /// Discards any custom equipment, since every slot is replaced with a fresh one. Each
        /// default tid is then written to the slot of the part its item config names, so when two
        /// defaults share a part the later one wins. The map is rebuilt without raising an event.
        /// </summary>
        public void ResetPartSmrMap()
        {
            //--generate a new slotmap
            foreach (EChaPart part in Enum.GetValues(typeof(EChaPart)))
            {
                SlotMap[part] = new ChaSlotEntity();
            }

            //--apply default part smr
            foreach (int tid in ChaInfo.DefaultPartSmr)
            {
                var vSMR = Singleton<ItemCfgCollection>.Instance.GetItemInfo<PartSmrItemInfo>(tid);
                SlotMap[vSMR.Part].DefaultTid = tid;
            }

            //--Refresh AddiProps from part smr
            RefreshAddiProps(false);
        }

        /// <summary>
        /// The event is raised only when the flag is true and at least one property total actually
        /// changes.
        /// </summary>
        public void SetPartSmr(EChaPart part, long eid, bool raiseAddiPropChangedEvernt)
        {
            SlotMap[part].CustomEid = eid;

            //--Refresh AddiProps from part smr
            RefreshAddiProps(raiseAddiPropChangedEvernt);
        }

        /// <summary>
        /// Matches on the template id of each slot's custom item; default items are not checked.
        /// </summary>
        public bool IsEquiped(int tid)
        {
            foreach (var v in SlotMap.Values)
            {
                if (v.CustomTid == tid)
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsEquiped(long eid)
        {
            foreach (var v in SlotMap.Values)
            {
                if (v.CustomEid == eid)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only slots that are not hidden and hold custom smr info; parts showing just their
        /// default are left out.
        /// </summary>
        public Dictionary<EChaPart, PartSmrItemInfo> GetShowingCustomSmrs()
        {
            var smrs = new Dictionary<EChaPart, PartSmrItemInfo>();
            foreach (var kv in SlotMap)
            {
                if (kv.Value.IsHide == false && kv.Value.CustomSmrInfo != null)
                {
                    smrs.Add(kv.Key, kv.Value.CustomSmrInfo);
                }
            }
            return smrs;
        }

        /// <summary>
        /// Same as GetShowingCustomSmrs but hidden slots are included.
        /// </summary>
        public Dictionary<EChaPart, PartSmrItemInfo> GetCustomSmrs()
        {
            var smrs = new Dictionary<EChaPart, PartSmrItemInfo>();
            foreach (var kv in SlotMap)
            {
                if (kv.Value.CustomSmrInfo != null)
                {
                    smrs.Add(kv.Key, kv.Value.CustomSmrInfo);
                }
            }
            return smrs;
        }

        /// <summary>
        /// refresh AddiProps from part smrs
        /// </summary>
        /// <param name="raiseAddiPropChangedEvernt"></param>
        private void RefreshAddiProps(bool raiseAddiPropChangedEvernt)
        {
            //-----------orignial AddiMap------------
            var orignialAddiMap = new Dictionary<EAddiProe, float>();
            // The previous totals are copied before Clear so they can be diffed afterwards.
            foreach (var kv in PartSmrAddiPropMap)
            {
                orignialAddiMap.Add(kv.Key, kv.Value);
            }

            //-----------clear current map------------
            PartSmrAddiPropMap.Clear();
            // Values of the same type add up across parts, e.g. 0.1 from one slot and 0.2 from
            // another give 0.3.
            foreach (var v in SlotMap.Values)
            {
                //--get the equiped smr
                var smr = v.GetCurPartSmr();
                if (smr == null)
                {
                    continue;
                }
                foreach (var props in smr.AddiProps)
                {
                    // The string overload of IsDefined matches exact member names only, so
                    // Enum.Parse below is reached only for keys it can parse.
                    if (Enum.IsDefined(typeof(EAddiProe), props.Key) == false)
                    {
                        continue;
                    }

                    var addiType = (EAddiProe)Enum.Parse(typeof(EAddiProe), props.Key);
                    // props.Value is a JToken, converted here to float.
                    var addiVal = props.Value.Value<float>();
                    var curVal = GetAddiProps(PartSmrAddiPropMap, addiType);
                    PartSmrAddiPropMap[addiType] = curVal + addiVal;
                }
            }

            //-----------generate current value keys ---------------
            var keys = new HashSet<EAddiProe>();
            // The union of old and new keys lets a property that disappeared be reported with
            // CurVal 0 and a new one with OldVal 0.
            foreach (var k in orignialAddiMap.Keys)
            {
                keys.Add(k);
            }
            foreach (var k in PartSmrAddiPropMap.Keys)
            {
                keys.Add(k);
            }

            //------------ compare value changed--------------
            var addiChangedEverntParam = new Dictionary<EAddiProe, ChaSvc.AddiChangedEverntParam>();
            foreach (var k in keys)
            {
                var prevVal = GetAddiProps(orignialAddiMap, k);
                var curVal = GetAddiProps(PartSmrAddiPropMap, k);
                // Exact float comparison; a type whose total comes out the same is not reported.
                if (prevVal != curVal)
                {
                    addiChangedEverntParam.Add(k, new ChaSvc.AddiChangedEverntParam()
                    {
                        PropType = k,
                        OldVal = prevVal,
                        CurVal = curVal,
                    });
                }
            }

            // The diff is built even when no event is requested; it is simply discarded.
            if (raiseAddiPropChangedEvernt == false || addiChangedEverntParam.Count == 0)
            {
                return;
            }
            Singleton<ChaSvc>.Instance.RaiseAddiPropChanged(ChaId, addiChangedEverntParam);
        }
        #endregion
        #region 战力

        /// <summary>
        /// 计算战力
        /// </summary>
        /// <returns></returns>
        public int CalculateBingLi()
        {
            int bingli = 0;

            // Power is a quality base plus 10 per level, e.g. Rare at level 5 gives 60 + 5 * 10 =
            // 110; None and any unlisted quality keep the base of 1.
            int biasNumber = 10;
            int initBiasNumber = 1;
            switch (this.ChaInfo.Quality)
            {
                case EItemQuality.None:
                    break;
                case EItemQuality.Normal:
                    initBiasNumber = 30;
                    break;
                case EItemQuality.Rare:
                    initBiasNumber = 60;
                    break;
                case EItemQuality.SuperRare:
                    initBiasNumber = 100;
                    break;
                case EItemQuality.SuperSuperRare:
                    initBiasNumber = 300;
                    break;
                default:
                    break;
            }
            bingli = initBiasNumber + ChaLv * biasNumber;

            return bingli;
        }
        #endregion

        #region addiprops
        public float GetAddiPropsByPartSmrs(EAddiProe AddiType)
        {
            float ret = 0;
            // Returns 0 while IsPartSmrsClosed is true without touching the stored map, so
            // clearing the flag brings the values back.
            if (mIsPartSmrsClosed == false && PartSmrAddiPropMap.ContainsKey(AddiType))
            {
                ret = PartSmrAddiPropMap[AddiType];
            }
            return ret;
        }
        #endregion

        #region private
        /// <summary>
        /// A missing key yields 0, since TryGetValue sets the out value to the float default.
        /// </summary>
        private float GetAddiProps(Dictionary<EAddiProe, float> source, EAddiProe type)
        {
            float ret = 0;
            source.TryGetValue(type, out ret);
            return ret;
        }
        #endregion

        #region IProtoSerializable

        /// <summary>
        /// ChaId is set first so ResetPartSmrMap sees the right config; the reset drops old custom
        /// parts before the message's list is reapplied. Only entries with SmrEid above 0 are
        /// equipped, each into the slot of the part named by the item config for the eid's template
        /// id.
        /// </summary>
        public virtual void Deserialize(object rawData)
        {
            var chaData = rawData as Character_ChaInfo;
            ChaId = chaData.ChaId;
            ChaLv = chaData.ChaLv;

            ResetPartSmrMap();
            //--equip customized smr
            foreach (var smr in chaData.PartSmrList)
            {
                if (smr.SmrEid > 0)
                {
                    var smrInfo = Singleton<ItemCfgCollection>.Instance.GetItemInfo<PartSmrItemInfo>(ItemInfo.GetTidFromEid(smr.SmrEid));
                    var slot = this.SlotMap[smrInfo.Part];
                    slot.CustomEid = smr.SmrEid;
                    slot.IsHide = smr.IsHide;
                }
            }
            // Refresh again because the refresh inside ResetPartSmrMap saw defaults only; no event
            // is raised.
            RefreshAddiProps(false);
        }

        public object Serialize()
        {
            throw new Exception();
        }

        /// <summary>
        /// Looked up from ChaSvc with the current id and level each time.
        /// </summary>
        public float GetCharAttribute(string attrName)
        {
            return Singleton<ChaSvc>.Instance.GetChaAttribute(ChaId, ChaLv, attrName);
        }

        #endregion
        #region dispatch cha
        public EDispatchCharacterStatus DispatchStatus
        {
            get
            {
                return mDispatchStatus;
            }
            set
            {
                mDispatchStatus = value;
            }
        }
        #endregion

        #region part smr is closed
        /// <summary>
        /// Only GetAddiPropsByPartSmrs honours this; PartSmrAddiPropMap is still rebuilt while it
        /// is set.
        /// </summary>
        public bool IsPartSmrsClosed
        {
            get
            {
                return mIsPartSmrsClosed;
            }
            set
            {
                mIsPartSmrsClosed = value;
            }
        }
        #endregion
        #region others
        /// <summary>
        /// Set by CharacterPool: Clear and Deserialize mark characters owned.
        /// </summary>
        public bool IsOwned;
        public bool IsWeekFree;
        #endregion
    }
}
