/*
 * Presents a triggered skill. ExecuteView shows LuckyPage with the seat, the skill id and the
 * parameters, and plays the skill sound. ExecuteRecord writes the log line once the popup
 * finishes. On the board map, the local player also gets a one-time guide the first time they
 * trigger a skill.
 */
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using UIData;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;

namespace ClientCmd
{
    /// <summary>
    /// Shows the skill popup, on the battle map while PKRoom and on the board map otherwise; both
    /// paths log and release the loop only from the popup callback.
    /// </summary>
    class CmdTriggerSkill : Command<FC_Fight_TriggerSkill>
    {
        public CmdTriggerSkill(FC_Fight_TriggerSkill protobuf)
            :base(protobuf)
        {

        }

        public override void ExecuteView()
        {
            if (FightSvc.Instance.GameStatus == Fight_RoomType.PKRoom)
            {
                BattleMapView mapView = Fight3DWorldMgr.Instance.GetBattleMap();
                // PlayLucky starts the battle-map effect that LuckyComplete ends in the popup
                // callback, so the two stay paired.
                mapView.PlayLucky(CommandData.SeatId);
                FightPageMgr.Instance.Show<LuckyPage>(new TriggerSkillData()
                {
                    SeatId = CommandData.SeatId,
                    SkillId = CommandData.SkillId,
                    Params = CommandData.ParaList,
                    Cb = () =>
                    {
                        mapView.LuckyComplete();
                        ExecuteRecord();
                        FightLoop.Instance.IsExecuting = false;
                    }
                }, FightPageMgr.EPageContent.Bottom);
                // The sound starts after Show, while the popup is open.
                mapView.PlaySkillSound(CommandData);
            }
            else
            {
                MapView mapView = Fight3DWorldMgr.Instance.GetMap();
                // The camera moves to the triggering player, and the callback moves it back to the
                // player whose turn it is.
                mapView.CamreaAimsAtPlayer(CommandData.SeatId);
                FightPageMgr.Instance.Show<LuckyPage>(new TriggerSkillData()
                {
                    SeatId = CommandData.SeatId,
                    SkillId = CommandData.SkillId,
                    Params = CommandData.ParaList,
                    Cb = () =>
                    {
                        mapView.CamreaAimsAtPlayer(FightSvc.Instance.GetCurWaitOpPlayerSeatId());
                        ExecuteRecord();
                        FightLoop.Instance.IsExecuting = false;
                    }
                }, FightPageMgr.EPageContent.Bottom);
                FightPlayerView player = mapView.GetPlayer(CommandData.SeatId);
                // A seat with no view still gets the popup; only its sound is skipped.
                if (player != null)
                {
                    player.PlaySkillSound(CommandData.SkillId);
                }

                // The guide shows only when the local seat triggered the skill and the stored flag
                // is empty. Saving "p" under the same key makes the flag non-empty, so later
                // triggers skip the guide.
                var remoteStorageSvc = RemoteStorageSvc.Instance;
                //玩家触发技能后首次弹出引导
                if (FightSvc.Instance.GetSelfSeatId() == CommandData.SeatId
                    && string.IsNullOrEmpty(remoteStorageSvc.GetRemoteData(RemoteStorageSvc.IsFirstTriggerSkill, string.Empty)))
                {
                    TriggerGuideData data = new TriggerGuideData(ClientStr.FirstTriggerSkill, 8f);
                    FightPageMgr.Instance.Show<TriggerGuidePage>(data, FightPageMgr.EPageContent.Bottom);
                    RemoteStorageSvc.Instance.ReqSvaeElem(RemoteStorageSvc.IsFirstTriggerSkill, "p");
                }
            }
            
        }

        public override void ExecuteRecord()
        {
            // The log line is "name:" plus the formatted skill config name. A missing skill row
            // leaves just the prefix, and a missing player leaves the line empty, but the line is
            // still dispatched.
            string mRecordStr = string.Empty;
            FightPlayerModel mFightPlayerModel = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
            if (mFightPlayerModel != null)
            {
                string playName = mFightPlayerModel.GetColorfulName();
                mRecordStr = playName + ":";
            }
            CabalaInfo mInfo = CabalaCfgCollection.Instance.GetCfgRow(CommandData.SkillId);
            if (mInfo != null)
            {
                mRecordStr += string.Format(ClientFightRecordCollection.Instance.GetValueByKey("Key_CmdTriggerSkill"), mInfo.Name);
            }
            DispatchRecord(mRecordStr);
        }
    }
}
