/*
 * Loads every listed table collection once, in a fixed order, and serves raw table files to them.
 * LoadRepo stores the caller's CfgRepoCfg, whose CfgReader maps a table name to file bytes, then
 * calls each collection's LoadCollection with this repo. Those calls come back through
 * ReadCfgFile, which turns the bytes into a JArray, decrypting them first unless they are plain
 * JSON.
 */
using System;
using System.Text;
using Acme.Server.Common;
using Acme.Server.Common.Enc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich.Mgr{
	public class CfgRepo : Singleton<CfgRepo> {
        /// <summary>
        /// Only the 8 characters starting at index 18 of this string are used as the decryption
        /// key.
        /// </summary>
        private static string DesEncKey = "REPLACE_WITH_DES_KEY_MATERIAL_PLACEHOLDER";
        /// <summary>
        /// Only the 8 characters starting at index 36 of this string are used as the decryption IV.
        /// </summary>
        private static string DesEncIV = "REPLACE_WITH_DES_IV_MATERIAL_PLACEHOLDER_PADDING_0000";

        private CfgRepoCfg mCfg = null;
        private bool mIsLoaded = false;


        public CfgRepo () {
        }

        public void LoadRepo(CfgRepoCfg cfg) {
            // Later calls return at once and keep the first CfgRepoCfg, even if a different one is
            // passed.
            if (this.mIsLoaded) {
                return;
            }

            // Set before loading, so if a collection throws, the remaining ones stay unloaded and
            // calling again does nothing.
            this.mIsLoaded = true;
            this.mCfg = cfg;

            // Collections load strictly in array order, so a collection whose loader reads another
            // collection must come after it.
            ICfgCollection[] cfgCollections = new ICfgCollection[] {
                // 外部优先加载配置
                GlobalCfgCollection.Instance,                                    
                MailFmtCfgCollection.Instance,
                MailTemplateCfgCollection.Instance,
                NickNameCfgCollection.Instance,
                MaskWordCfgCollection.Instance,

                // 配置优先加载
                SettingsCfgCollection.Instance,
                ArenaLvCfgCollection.Instance,
                BuildingCfgCollection.Instance,
                CabalaCfgCollection.Instance,
                CardCfgCollection.Instance,
                CharacterCfgCollection.Instance,
                CharacterLvCfgCollection.Instance,
                FCardWeightCfgCollection.Instance,
                ItemCfgCollection.Instance,
                PlayerLvCfgCollection.Instance,
                TCardWeightCfgCollection.Instance,

                CraftCfgCollection.Instance,
                DeskPatternCfgCollection.Instance,
                CarbonCfgCollection.Instance,
                RobotCfgCollection.Instance,
                StoryCfgCollection.Instance,
                EquipCardCfgCollection.Instance,
                EquipCardLvCfgCollection.Instance,
                ErrCodeCfgCollection.Instance,
                MiscCfgCollection.Instance,
                DropCfgCollection.Instance,
                CommonStoreCfgCollection.Instance,
                RdStoreCfgCollection.Instance,
                RdStore_LingHunCfgCollection.Instance,

                TimeRefCfgCollection.Instance,
                ArcheivCfgCollection.Instance,  // 成就
                CheckinCfgCollection.Instance,  // 签到
                Checkin_NianShouCfgCollection.Instance,  // 签到
                DuanWeiLvCfgCollection.Instance,// 段位等级
                DuanWeiTopNAwardsCfgCollection.Instance,// 段位排行奖励
                QuestLibCfgCfgCollection.Instance,
                ActivityCfgCollection.Instance,
                TimeLimitActivityCfgCollection.Instance,
                GlobalSchTaskCfgCollection.Instance,
                AnaCfgCollection.Instance,
                AccPoint2AICfgCollection.Instance,
                WheelOfFortuneCfgCollection.Instance,
                TanSuoCfgCollection.Instance,
                FeedCardLvCfgCollection.Instance,
                VipLvCfgCollection.Instance,
                JuBaoPenCfgCollection.Instance,
                InviteAwardsCfgCollection.Instance,
                FightGuideCfgCollection.Instance,

                ClientStringCfgCollection.Instance,
                ClientErrorCfgCollection.Instance,
                ClientTwoTimesCfgCollection.Instance,
                ClientBubbleChatCfgCollection.Instance,
                ClientTipsCfgCollection.Instance,
                ClientCarbonStoryCfgCollection.Instance,
                ClientAccPointCfgCollection.Instance,
                ClientEffectCfgCollection.Instance,
                ClientCmtGuideCollection.Instance,
                ClientLineAssetRageCollection.Instance,
                ClientLineTrunRageCollection.Instance,
                ClientEndingStoryboardCfgCollection.Instance,
                ClientFunctionOpenCollection.Instance,
                ClientRobotChatCollection.Instance,
                ClientCharLevelUpDescCollection.Instance,
                ClientLuckyDrawIconCollection.Instance,
                ClientSkillLvCfgCollection.Instance,
                PlayerLv2AICfgCollection.Instance,

                HometownBuildingCfgCollection.Instance,
                HometownBuildingLvCfgCollection.Instance,
                GMatchTopNAwardsCfgCollection.Instance,
                ClientHomeGuideCollection.Instance,

                // 此条配置需在CarbonCfg之后加载
                ClientFightGuideCfgCollection.Instance,
                ClientFightRecordCollection.Instance,
            };

            foreach (ICfgCollection cfgCollection in cfgCollections) {
                cfgCollection.LoadCollection(this);
            }
        }

	    /// <summary>
	    /// fileName is a table name such as "CarbonCfg". mCfg must already be set, which LoadRepo
	    /// does before loading any collection.
	    /// </summary>
	    public JArray ReadCfgFile(string fileName) {
	        return CvtCfgContent2JArray(mCfg.CfgReader(fileName));
	    }

        /// <summary>
        /// Content whose first character is '[' is parsed directly as a JSON array. Anything else,
        /// including text with leading whitespace, is passed to DESEnc.Decrypt first, and the
        /// result is parsed.
        /// </summary>
        private JArray CvtCfgContent2JArray(byte[] encContent) {
            string key = DesEncKey.Substring(18, 8);
            string iv = DesEncIV.Substring(36, 8);

            var content = Encoding.UTF8.GetString(encContent);
            var decContent = content;
            if (!content.StartsWith("[")) {
                DESEnc.Decrypt(content, key, iv, out decContent);
            }

            return JsonConvert.DeserializeObject<JArray>(decContent);
        }

        /// <summary>
        /// Supplied by the host; CfgReader receives a table name and returns the file's raw bytes,
        /// which are then decoded as UTF-8.
        /// </summary>
        public class CfgRepoCfg {
            public System.Func<string, byte[]> CfgReader { get; set; }
        }
    }
}
