/*
 * Holds one seat's live state during a fight, built from a Fight_SeaterData message: wealth, hit
 * points, position, card limits and flags, plus the cards, buffs and owned areas fed into its
 * CardManager, BuffManager and AreaList. Identity comes from the SeaterModel looked up in LobbySvc
 * by seat id, and CharacterEntity, SeatId, ChaId, ChaInfo and the name helpers all read through
 * it. The card queries forward to CardMgr, while the equip attack and speed offsets combine skill
 * tables from BuffManager with config rows and the character's level data.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace Acme.Client.FightModel
{
    class FightPlayerModel
    {
        // 地产
        public List<string> AreaList = new List<string>();
        // 状态
        public BuffManager BuffMgr = new BuffManager();
        // 卡牌
        public CardManager CardMgr = new CardManager();

        /// <summary>
        /// Four name formats indexed by ActiveOrder - 1, so GetColorfulName needs ActiveOrder
        /// between 1 and 4; an order of 2, for example, picks the second entry.
        /// </summary>
        private string[] _NameColor = new string[] {
            "<color=#ff6e65>{0}</color>",
            "<color=#6d9bf5>{0}</color>",
            "<color=#a6f56d>{0}</color>",
            "<color=#fde573>{0}</color>", 
        };

        /// <summary>
        /// Leaves Seater null, so members that read through it, such as SeatId, ChaId or GetName,
        /// need Seater assigned before use.
        /// </summary>
        public FightPlayerModel() { }
        public FightPlayerModel(Fight_SeaterData protoData, int activeOrder)
        {
            // Every member that reads through Seater throws NullReferenceException if LobbySvc
            // returns null here.
            Seater = Singleton<LobbySvc>.Instance.GetSeaterModel(protoData.SeatId);
            ActiveOrder = activeOrder;
            Money = protoData.Wealth.Cash;
            Asset = protoData.Wealth.Total;
            // SelfEquipCard is kept both as this property and as a card gained into CardMgr below,
            // which is why the list queries take its EntityId.
            SelfEquipCard = new CardModel(protoData.SelfEquipCard.CardEid, protoData.SelfEquipCard.Lv);
            Loc = protoData.StandArea;
            CurHp = protoData.CurHp;
            MaxHp = protoData.MaxHp;
            MaxActionCardCnt = protoData.MaxActionCardCnt;
            MaxFCardCnt = protoData.MaxFCardCnt;
            GroupId = protoData.GroupId;
            IsBorn = protoData.IsBorn;
            IsBroken = protoData.IsBroken;
            // TeamId is filled from the same GroupId as GroupId, so the two start equal.
            TeamId = protoData.GroupId;
            IsHosting = protoData.IsHost;
            AdditionalHp = protoData.AddiHp;
            LineState = protoData.LineState;

            // 获得装备卡
            CardMgr.GainCard(SelfEquipCard);

            // Action cards and fight cards go into the same CardMgr through GainCard by entity id
            // and level; telling them apart is left to CardMgr's list methods.
            foreach (var card in protoData.ActionCardList)
            {
                // 记录行动卡
                CardMgr.GainCard(card.CardEid, card.Lv);
            }

            foreach (var card in protoData.FCardList)
            {
                // 保存斗牌
                CardMgr.GainCard(card.CardEid, card.Lv);
            }

            // 记录状态
            foreach (var buffId in protoData.BuffIdList)
            {
                // Buffs are added by id; the equip offset methods later ask BuffMgr whether one
                // with a given effect is present.
                BuffMgr.AddBuff(buffId);
            }

            foreach (var item in protoData.Wealth.BuildingAreaList)
            {
                AreaList.Add(item);
            }
        }

        //------------------属性区-----------------
        public SeaterModel Seater { get; set; }
        public CharacterEntity CharacterEntity
        {
            get { return Seater.CharacterEntity; }
        }
        public int SeatId
        {
            get { return Seater.SeatId; }
        }

        public int Money { get; set; }

        public CardModel SelfEquipCard { get; set; }

        public int Asset { get; set; }

        public int MaxHp { get; set; }

        public int CurHp { get; set; }

        public int AdditionalHp { get; set; }

        public string Loc { get; set; }

        public int MaxActionCardCnt { get; set; }

        public int MaxFCardCnt { get; set; }

        public int GroupId { get; set; }

        public int ChaId
        {
            get { return CharacterEntity.ChaId; }
        }

        public bool IsBorn { get; set; }

        public bool IsBroken { get; set; }

        public int ActiveOrder { get; set; }

        public int TeamId { get; set; }

        public bool IsHosting { get; set; }

        public bool IsSurrender { get; set; }

        public Fight_SeaterLineState LineState { get; set; }

        public ChaInfo ChaInfo
        {
            get { return CharacterEntity.ChaInfo; }
        }

        //----------------函数区-------------------
       

        public List<CardModel> GetActionCardList()
        {
            return CardMgr.GetActionCardList();
        }

        /// <summary>
        /// The flag only picks the id handed to CardMgr: an empty string when true, the own equip
        /// card's EntityId when false, in which case SelfEquipCard must be set.
        /// </summary>
        public List<CardModel> GetFightCardList(bool isIncldeSelfEquipCard)
        {
            if (isIncldeSelfEquipCard)
            {
                return CardMgr.GetFightCardList(string.Empty);
            }
            else
            {
                return CardMgr.GetFightCardList(SelfEquipCard.EntityId);
            }
        }

        /// <summary>
        /// Same id choice as GetFightCardList, applied to CardMgr's equip list.
        /// </summary>
        public List<CardModel> GetEquipCardList(bool isIncldeSelfEquipCard)
        {
            if (isIncldeSelfEquipCard)
            {
                return CardMgr.GetEquipCardList(string.Empty);
            }
            else
            {
                return CardMgr.GetEquipCardList(SelfEquipCard.EntityId);
            }
        }

        // 获取有颜色名字
        public string GetColorfulName()
        {
            // Format used when Seater is null; otherwise the format is chosen by ActiveOrder.
            string format = "<color=#000000>{0}</color>";
            
            if (Seater != null)
            {
                format = _NameColor[ActiveOrder - 1];
            }
            
            return string.Format(format, Seater.GetPlayerEntity().NickName);
        }

        // 获取无颜色名字
        public string GetName()
        {
            return Seater.GetPlayerEntity().NickName;
        }

        // 是否有行动卡
        public bool IsHaveAcitonCard()
        {
            return !(GetActionCardList().Count == 0);
        }

        // 是否有斗牌
        public bool IsHaveFightCard()
        {
            // Passes false, so the own equip card's EntityId goes to CardMgr when counting fight
            // cards.
            return !(GetFightCardList(false).Count == 0);
        }

        // 技能查询
        public bool IsHaveSkill(int skillId)
        {
            bool isHave = false;
            // Linear scan of the character's skill list from ChaInfo, stopping at the first match;
            // an empty list gives false.
            foreach (var id in ChaInfo.SkillList)
            {
                // 与该id相等,说明拥有该技能
                if (id == skillId)
                {
                    isHave = true;
                    break;
                }
            }
            return isHave;
        }

        /// <summary>
        /// Sums an attack bonus over every skill in BuffManager.Skill4AddEquipCardAtk that the
        /// character has, but only while a buff with the EquipCardAddAtk effect is active. Each
        /// pair maps a skill id to a level key; that key's ratio divides both the cabala row's
        /// BaseValue and the matching value in the character's level data, using integer division.
        /// Example: BaseValue 50, level value 23 and ratio 10 add 5 + 2 = 7. A ratio of 0 throws
        /// DivideByZeroException.
        /// </summary>
        public int GetEquipAtkOffsetByBuff()
        {
            var offsetAtk = 0;
            if (BuffMgr.IsHaveBuff(EBuffEffect.EquipCardAddAtk))
            {
                foreach (var v in BuffManager.Skill4AddEquipCardAtk)
                {
                    var sid = v.Key;
                    var ck = v.Value;
                    if (IsHaveSkill(sid))
                    {
                        // GetRatio takes the level key (v.Value, the same as ck), and this one
                        // ratio scales both parts of the bonus.
                        var ratio = Singleton<ClientCharLevelUpDescCollection>.Instance.GetRatio(v.Value);
                        var offsetByLevel = 0;
                        var cabala = Singleton<CabalaCfgCollection>.Instance.GetCfgRow(sid);
                        foreach (var item in cabala.DescFormatKeyList)
                        {
                            if (item.CharLvKey == ck)
                            {
                                // The cast applies to BaseValue before the division, so a
                                // BaseValue of 12.9 with ratio 4 gives 12 / 4 = 3.
                                offsetByLevel = (int)item.BaseValue / ratio;
                                break;
                            }
                        }
                        offsetAtk += offsetByLevel;

                        var chaLv = CharacterEntity.GetChaLvInfo();
                        // Only the first RefObj entry whose Key equals ck counts; its value is
                        // turned into text and parsed as an int, so a non-integer value throws
                        // FormatException.
                        foreach (var item in chaLv.RefObj)
                        {
                            if (item.Key == ck)
                            {
                                offsetAtk += int.Parse(item.Value.ToString()) / ratio;
                                break;
                            }
                        }
                    }
                }
            }
            
            return offsetAtk;
        }

        /// <summary>
        /// Same sum as GetEquipAtkOffsetByBuff over BuffManager.Skill4AddEquipCardAtkByEnemy, but
        /// with no buff check, so any matching skill the character has contributes.
        /// </summary>
        public int GetEquipAtkOffsetToEnemy()
        {
            var offsetAtk = 0;
            foreach (var v in BuffManager.Skill4AddEquipCardAtkByEnemy)
            {
                var sid = v.Key;
                var ck = v.Value;
                if (IsHaveSkill(sid))
                {
                    var ratio = Singleton<ClientCharLevelUpDescCollection>.Instance.GetRatio(v.Value);
                    var offsetByLevel = 0;
                    var cabala = Singleton<CabalaCfgCollection>.Instance.GetCfgRow(sid);
                    foreach (var item in cabala.DescFormatKeyList)
                    {
                        if (item.CharLvKey == ck)
                        {
                            offsetByLevel = (int)item.BaseValue / ratio;
                            break;
                        }
                    }
                    offsetAtk += offsetByLevel;

                    var chaLv = CharacterEntity.GetChaLvInfo();
                    foreach (var item in chaLv.RefObj)
                    {
                        if (item.Key == ck)
                        {
                            offsetAtk += int.Parse(item.Value.ToString()) / ratio;
                            break;
                        }
                    }
                }
            }

            return offsetAtk;
        }

        /// <summary>
        /// Speed counterpart of GetEquipAtkOffsetByBuff: needs an EquipCardAddSpeed buff and draws
        /// its skill-to-key pairs from BuffManager.Skill4AddEquipCardSpeed, with the same ratio and
        /// integer division.
        /// </summary>
        public int GetEquipSpeedOffsetByBuff()
        {
            var offsetSpeed = 0;
            if (BuffMgr.IsHaveBuff(EBuffEffect.EquipCardAddSpeed))
            {
                foreach (var v in BuffManager.Skill4AddEquipCardSpeed)
                {
                    var sid = v.Key;
                    var ck = v.Value;
                    if (IsHaveSkill(sid))
                    {
                        var ratio = Singleton<ClientCharLevelUpDescCollection>.Instance.GetRatio(v.Value);
                        var offsetByLevel = 0;
                        var cabala = Singleton<CabalaCfgCollection>.Instance.GetCfgRow(sid);
                        foreach (var item in cabala.DescFormatKeyList)
                        {
                            if (item.CharLvKey == ck)
                            {
                                offsetByLevel = (int)item.BaseValue / ratio;
                                break;
                            }
                        }
                        offsetSpeed += offsetByLevel;

                        var chaLv = CharacterEntity.GetChaLvInfo();
                        foreach (var item in chaLv.RefObj)
                        {
                            if (item.Key == ck)
                            {
                                offsetSpeed += int.Parse(item.Value.ToString()) / ratio;
                                break;
                            }
                        }
                    }
                }
            }

            return offsetSpeed;
        }
    }
}
