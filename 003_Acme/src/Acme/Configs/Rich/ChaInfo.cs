/*
 * Holds one character's configuration row, filled from a JSON object by Deserialize. Deserialize
 * reads every field by key and appends array entries into list fields that the class exposes
 * through getter-only properties. The JObject constructor runs Deserialize at once. The
 * parameterless one keeps the field defaults: League_Wei, valid for JJ, max level 30, not an NPC
 * and empty lists. GetId returns ChaId as the row's identity for the InfoBase override. MaxLevel
 * and IsNPC are read through the GetValue helper with a value passed alongside; every other key is
 * read directly through the indexer.
 */
using System.Collections.Generic;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;


namespace Acme.Configs.Rich
{
    public class ChaInfo : InfoBase
    {
        /// <summary>
        /// Public field whose default Deserialize overwrites from the integer League key; the cast
        /// accepts any integer, so a number outside E_League is stored as is.
        /// </summary>
        public E_League League = E_League.League_Wei;
        bool mIsNPC = false;
        /// <summary>
        /// Exposed read-only through IsValideForJJ and changed only by Deserialize, from the
        /// IsValideForJJ key.
        /// </summary>
        private bool mIsValideForJJ = true;
        /// <summary>
        /// Same 30 that Deserialize passes with the MaxLevel key to GetValue.
        /// </summary>
        private int mMaxLevel = 30;
        /// <summary>
        /// The backing lists are created once and never replaced; the getter-only properties hand
        /// out these same instances, so callers can still change their contents.
        /// </summary>
        private List<int> mFCardList = new List<int>();
        private List<int> mTCardList = new List<int>();
        public ChaInfo()
        {}
        public ChaInfo(JObject rawData)
        {
            Deserialize(rawData);
        }

        public override int GetId()
        {
            return ChaId;
        }

        /// <summary>
        /// Reads the keys in a fixed order and appends to the lists without clearing them, so it
        /// expects a fresh instance. Calling it again on the same object would add every array
        /// entry a second time.
        /// </summary>
        public override void Deserialize(JObject rawData)
        {
            ChaId = rawData["ChaId"].Value<int>();
            Sex = (Gender)rawData["SexType"].Value<int>();
            Name = rawData["Name"].Value<string>();
            EquipType = rawData["EquipType"].Value<int>();
            Desc = rawData["Desc"].Value<string>();
            JArray jArray;
            // Each array element becomes one int in order: FCardList [101, 102] gives a list
            // holding 101 then 102. The same pattern fills TCardList, DefaultPartSmr, DefaultHalo
            // and both skill lists.
            jArray = rawData["FCardList"].Value<JArray>();
            foreach (JToken jToken in jArray)
            {
                FCardList.Add(jToken.Value<int>());
            }
            jArray = rawData["TCardList"].Value<JArray>();
            foreach (JToken jToken in jArray)
            {
                TCardList.Add(jToken.Value<int>());
            }
            jArray = rawData["DefaultPartSmr"].Value<JArray>();
            foreach (JToken jToken in jArray)
            {
                DefaultPartSmr.Add(jToken.Value<int>());
            }
            jArray = rawData["DefaultHalo"].Value<JArray>();
            foreach (JToken jToken in jArray)
            {
                DefaultHalo.Add(jToken.Value<int>());
            }
            SelfEquipCardId = rawData["SelfEquipCardId"].Value<int>();
            // The skill arrays go straight into the backing fields mSkillList and
            // mClientSkillList, which the SkillList and ClientSkillList properties return.
            jArray = rawData["SkillList"].Value<JArray>();
            foreach (JToken jToken in jArray)
            {
                mSkillList.Add(jToken.Value<int>());
            }
            jArray = rawData["ClientSkillList"].Value<JArray>();
            foreach (JToken jToken in jArray)
            {
                mClientSkillList.Add(jToken.Value<int>());
            }
            this.ClassName = rawData["ClassName"].Value<string>();
            // A null or empty ClassName falls back to CharacterBase, so after Deserialize the
            // script class name is never empty.
            if (string.IsNullOrEmpty(this.ClassName))
            {
                this.ClassName = "CharacterBase";
            }
            this.HeadIcon = rawData["HeadIcon"].Value<string>();
            this.LiHui = rawData["LiHui"].Value<string>();
            this.RoundHeadIcon = rawData["RoundHeadIcon"].Value<string>();
            this.IsUing = rawData["IsUing"].Value<bool>();
            this.PrefabName = rawData["PrefabName"].Value<string>();
            this.Order = rawData["Order"].Value<int>();
            this.GetPathDesc = rawData["GetPathDesc"].Value<string>();
            this.GameWinSound = rawData["GameWinSound"].Value<string>();
            this.BattleWinSound = rawData["BattleWinSound"].Value<string>();
            this.SkillTriggerSound = rawData["SkillTriggerSound"].Value<string>();
            this.BuyAreaSound = rawData["BuyAreaSound"].Value<string>();
            this.PaySound = rawData["PaySound"].Value<string>();
            this.TurnStartSound1 = rawData["TurnStartSound1"].Value<string>();
            this.TurnStartSound2 = rawData["TurnStartSound2"].Value<string>();
            this.IdleAnim = rawData["IdleAnim"].Value<string>();
            this.WalkAnim = rawData["WalkAnim"].Value<string>();
            this.JumpAnim = rawData["JumpAnim"].Value<string>();
            this.LooseAnim = rawData["LooseAnim"].Value<string>();
            this.WinAnim = rawData["WinAnim"].Value<string>();
            this.NearAttAnim = rawData["NearAttAnim"].Value<string>();
            this.FarAttAnim = rawData["FarAttAnim"].Value<string>();
            this.MagicAttAnim = rawData["MagicAttAnim"].Value<string>();
            this.BeHurtAnim = rawData["BeHurtAnim"].Value<string>();
            this.LoseMoneyAnim = rawData["LoseMoneyAnim"].Value<string>();
            this.GainItemAnim = rawData["GainItemAnim"].Value<string>();
            this.GainBoxAnim = rawData["GainBoxAnim"].Value<string>();
            this.ChaTypeIcon = rawData["ChaTypeIcon"].Value<string>();
            // Each element is converted with as, so an element that is not a JSON object reaches
            // the TidCnt constructor as null.
            foreach (var jToken in rawData.Value<JArray>("CompNeeds"))
            {
                this.CompNeeds.Add(new TidCnt(jToken as JObject));
            }
            foreach (var jToken in rawData.Value<JArray>("DecompGains"))
            {
                this.DecompGains.Add(new TidCnt(jToken as JObject));
            }
            // League and Quality arrive as integers and are cast to their enums without any range
            // check.
            this.League = (E_League) rawData["League"].Value<int>();
            this.Quality = (EItemQuality) rawData["Quality"].Value<int>();
            mIsValideForJJ = rawData["IsValideForJJ"].Value<bool>();
            // These two keys are read through the GetValue helper, with 30 and false passed
            // alongside; every key above is read by indexer with no fallback.
            mMaxLevel = rawData.GetValue<int>("MaxLevel", 30);
            mIsNPC = rawData.GetValue<bool>("IsNPC", false);
        }
        //卡牌id
        public int ChaId { get; set; }

        /// <summary>
        /// Backing lists for the properties below; all start empty and are filled only by
        /// Deserialize.
        /// </summary>
        List<int> mDefaultPartSmr = new List<int>();
        List<int> mDefaultHalo = new List<int>();
        List<int> mSkillList = new List<int>();
        List<int> mClientSkillList = new List<int>();
        /// <summary>
        /// Protected, unlike the other backing lists, so subclasses can reach the component lists
        /// directly.
        /// </summary>
        protected List<TidCnt> mCompNeeds = new List<TidCnt>();
        protected List<TidCnt> mDecompGains = new List<TidCnt>();

        /// <summary>
        /// Set from the integer SexType key cast to Gender.
        /// </summary>
        public Gender Sex { get; set; }
        //名字
        public string Name { get; set; }

        public int EquipType { get; set; }

        //描述
        public string Desc { get; set; }

        public List<int> FCardList
        {
            get { return mFCardList; }
        }
        public List<int> TCardList
        {
            get { return mTCardList; }
        }
        public List<int> DefaultPartSmr
        {
            get { return mDefaultPartSmr; }
        }
        public List<int> DefaultHalo
        {
            get { return mDefaultHalo; }
        }
        //身上装备对应的卡牌Id
        public int SelfEquipCardId { get; set; }
        public List<int> SkillList
        {
            get { return mSkillList; }
        }
        public List<int> ClientSkillList
        {
            get { return mClientSkillList; }
        }
        //脚本类名
        public string ClassName { get; set; }

        // 头像路径
        public string HeadIcon { get; set; }

        // 立绘路径
        public string LiHui { get; set; }

        // 圆形头像
        public string RoundHeadIcon { get; set; }

        // 是否启用
        public bool IsUing { get; set; }

        // 预设名
        public string PrefabName { get; set; }

        public int Order { get; set; }

        //获得途径描述
        public string GetPathDesc { get; set; }

        //游戏胜利时的音效
        public string GameWinSound { get; set; }

        //战斗胜利时的音效
        public string BattleWinSound { get; set; }

        //武将技能触发时的音效
        public string SkillTriggerSound { get; set; }

        //购买地块时的音效
        public string BuyAreaSound { get; set; }

        //购买物品或Npc时的音效
        public string PaySound { get; set; }

        //回合开始时的音效1
        public string TurnStartSound1 { get; set; }

        //回合开始时的音效2
        public string TurnStartSound2 { get; set; }

        //待机
        public string IdleAnim { get; set; }

        //移动
        public string WalkAnim { get; set; }

        //跳跃
        public string JumpAnim { get; set; }

        //战败
        public string LooseAnim { get; set; }

        //胜利
        public string WinAnim { get; set; }

        //近程
        public string NearAttAnim { get; set; }

        //远程
        public string FarAttAnim { get; set; }

        //魔法
        public string MagicAttAnim { get; set; }

        //受伤
        public string BeHurtAnim { get; set; }

        //丢钱
        public string LoseMoneyAnim { get; set; }

        //卡道具
        public string GainItemAnim { get; set; }

        //卡宝箱
        public string GainBoxAnim { get; set; }

        //武将类型
        public string ChaTypeIcon { get; set; }

        public List<TidCnt> CompNeeds
        {
            get { return mCompNeeds; }
        }

        public List<TidCnt> DecompGains
        {
            get { return mDecompGains; }
        }

        public EItemQuality Quality { get; set; }
        /// <summary>
        /// IsValideForJJ, MaxLevel and IsNPC have no setters, so outside code sees only the field
        /// defaults or what Deserialize read.
        /// </summary>
        public bool IsValideForJJ { get { return mIsValideForJJ; } }
        public int MaxLevel { get { return mMaxLevel; } }
        public bool IsNPC { get { return mIsNPC; } }
    }
}
