using System.IO;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The developers' tool scenes as the README runs them (--scene, the shipped tables and maps under DEV_ROOT):
    /// ToolScene's drop-config editor turns a pasted drop config into rows and back, with a tid count made on
    /// ToolMakeTidCntPage, and keeps bad JSON in the field; ChaTest shows the character with the typed animation, weapon and crown;
    /// FightTest hurts the defender by a card and puts a buff's effect on and off.
    /// </summary>
    public class DevToolJobTests
    {
        const string Page = "ToolDropCfgPage(Clone)/";
        const string DropCfg = "[{\"Weight\":10,\"TCList\":[{\"Tid\":\"0x01000004\",\"Cnt\":500}]},{\"Weight\":5,\"TCList\":[{\"Tid\":16777219,\"Cnt\":20}]}]";

        static string Replies
        {
            get { return Path.Combine(StartRun.RepoRoot, "example", "replies.json"); }
        }

        [Fact]
        public void TheDropConfigTurnsIntoRowsAndBackWithAMadeTidCount()
        {
            using (var run = new StartRun(Replies, "ToolScene"))
            {
                run.WaitForDump("scene ToolScene", "DropCfgBtn");
                run.Send("click DropCfgBtn");
                run.WaitForDump("ToolDropCfgPage(Clone) [ToolDropCfgPage]");
                run.Send("type " + Page + "_JsonGo/_InputField " + DropCfg);
                run.Send("click " + Page + "_JsonGo/FormatBtn");
                run.WaitForDump("[\\n    {\\n        \"Weight\": 10,");
                run.Send("click " + Page + "_JsonGo/DeleteFormatBtn");
                run.WaitForDump("\"" + DropCfg + "\"");

                run.Send("click " + Page + "_JsonGo/Json2UIBtn");
                string rows = run.WaitForDump("_NameText [Text] \"金币\"", "_NameText [Text] \"宝石\"");
                Assert.Contains("_CntText [Text] \"500\"", rows);
                Assert.DoesNotContain("_JsonGo", rows);
                run.Send("click " + Page + "_VisualGo/AddCfgItemBtn");
                run.WaitForDump("_InputField [InputField] \"0\"");
                run.Send("type ToolDropCfgItem(Clone)[3]/_InputField 2");
                run.Send("click ToolDropCfgItem(Clone)[3]/AddItemBtn");
                run.WaitForDump("_NameText [Text] \"xxx\"");
                run.Send("click ToolDropCfgItem(Clone)[3]/_Content/ToolDropItem(Clone)/ModifyBtn");
                run.WaitForDump("ToolMakeTidCntPage(Clone)", "_NameText [Text] \"灵魂币\"");
                run.Send("click ToolMakeTidCntPage(Clone)/_ItemKindContent/0E000000");
                run.WaitForDump("_NameText [Text] \"阿福碎片\"");
                run.Send("click ToolMakeTidCntPage(Clone)/_ItemContent/ToolItem(Clone)[1]");
                run.Send("type ToolMakeTidCntPage(Clone)/_InputField 7");
                run.Send("click ToolMakeTidCntPage(Clone)/OkBtn");
                string made = run.WaitForDump("_NameText [Text] \"万能碎片\"", "_CntText [Text] \"7\"");
                Assert.DoesNotContain("ToolMakeTidCntPage(Clone)", made);

                run.Send("click " + Page + "_VisualGo/UI2JsonBtn");
                run.WaitForDump("[{\"TCList\":[{\"Tid\":16777220,\"Cnt\":500}],\"Weight\":10},{\"TCList\":[{\"Tid\":16777219,\"Cnt\":20}],\"Weight\":5},"
                    + "{\"TCList\":[{\"Tid\":234881248,\"Cnt\":7}],\"Weight\":2}]");

                // Bad JSON: the parse throws, the click's handler stops, the field keeps the text and the page stays on it.
                run.Send("type " + Page + "_JsonGo/_InputField [{\"Weight\":1,");
                run.Send("click " + Page + "_JsonGo/Json2UIBtn");
                run.Send("click " + Page + "_JsonGo/FormatBtn");
                string bad = run.WaitForDump("_InputField [InputField] \"[{\"Weight\":1,\"");
                Assert.DoesNotContain("_VisualGo", bad);
            }
        }

        [Fact]
        public void ChaTestShowsTheCharacterPlayingTheTypedAnimation()
        {
            using (var run = new StartRun(Replies, "ChaTest"))
            {
                run.WaitForDump("scene ChaTest", "_ChaId [InputField] \"12\"", "_AnimName [InputField] \"idle1\"");
                // A halo id with no row is left out; the rest goes on.
                run.Send("type _Halo 07000009");
                // A weapon part (木剑) gets its mesh from the scene's AvatarManager, on a renderer of its own; the crown (皇冠) goes
                // into the model's own renderer.
                run.Send("type _Wp 0D000001");
                run.Send("type _Hair 0D000003");
                run.Send("click RefreshBtn");
                run.WaitForDump("Cha_12(Clone) [ChaFbx, Animator, SkinnedMeshRenderer] \"idle1\" \"Hair_HuangGuan\"", "ChaEffRoot", "wp [SkinnedMeshRenderer] \"Wp_MuJian\"");
                Assert.DoesNotContain("Exception:", run.GameLog);
            }
        }

        [Fact]
        public void FightTestHurtsTheDefenderAndPutsABuffOnAndOff()
        {
            using (var run = new StartRun(Replies, "FightTest"))
            {
                run.WaitForDump("scene FightTest", "NameLb [TextMesh] \"<color=#ff6e65>Atk</color>\"", "NameLb [TextMesh] \"<color=#6d9bf5>Def</color>\"");
                run.Send("type _BuffIdOrCardTid 1100001");
                run.Send("click RunBtn");
                string hurt = run.WaitForDump("BeHurtView(Clone)(Clone) [BeHurtView]", "NumLb [Text] \"100\"");
                Assert.Contains("Cha_23(Clone) [ChaFbx, Animator, SkinnedMeshRenderer] \"behurt\"", hurt);
                Assert.Contains("Cha_23(Clone) [ChaFbx, Animator, SkinnedMeshRenderer] \"idle\"", hurt);

                run.Send("type _BuffIdOrCardTid 2000006");
                run.Send("click GainBtn");
                run.Send("click GainBtn");
                string gained = run.WaitForDump("Buff_33554438");
                Assert.Equal(gained.IndexOf("Buff_33554438"), gained.LastIndexOf("Buff_33554438"));
                run.Send("click LoseBtn");
                run.Send("click LoseBtn");
                run.Send("wait 0.2");
                Assert.DoesNotContain("Buff_33554438", run.Dump());
            }
        }
    }
}
