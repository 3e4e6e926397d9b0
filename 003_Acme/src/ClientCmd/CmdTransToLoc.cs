/*
 * Moves a seat's player to a new board location. ExecuteModel saves the current location in
 * oldAreaId and writes CommandData.Loc into the player model. ExecuteView then animates the move
 * from oldAreaId, so it must run after ExecuteModel on the same instance. CommandData.Tag picks
 * one of two chains: a lift and drop driven by area animations (Up, then Down), or a higher one
 * driven by the player's own move callbacks (SkillUp, then SkillDown). Both chains end by writing
 * the record and clearing FightLoop.Instance.IsExecuting, which lets the loop take the next
 * command.
 */
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Client.Svc;
using UnityEngine;

namespace ClientCmd
{
    class CmdTransToLoc : Command<FC_Fight_TransToLoc>
    {
        /// <summary>
        /// Location held before ExecuteModel overwrote it. It is set only in ExecuteModel, and
        /// ExecuteView uses it as the animation's start.
        /// </summary>
        private string oldAreaId;

        public CmdTransToLoc(FC_Fight_TransToLoc op)
            :base(op)
        {
        }
        public override void ExecuteModel()
        {
            FightPlayerModel mFightPlayerModel = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
            oldAreaId = mFightPlayerModel.Loc;
            mFightPlayerModel.Loc = CommandData.Loc;
        }
        public override void ExecuteView()
        {
            MapView mapScript = Fight3DWorldMgr.Instance.GetMap();
            FightPlayerView player = mapScript.GetPlayer(CommandData.SeatId);
            // With no view for the seat there is nothing to animate, so the loop flag is cleared
            // at once and no record is written.
            if (player != null)
            {
                //闪现特殊处理
                if (CommandData.Tag == "神兵天降Skill")
                {
                    player.SetShadowActive(false);
                    SkillUp(mapScript, oldAreaId);
                }
                else
                {
                    player.SetShadowActive(false);
                    Up(mapScript, oldAreaId);
                }
            }
            else
            {
                FightLoop.Instance.IsExecuting = false;
            }
        }

        /// <summary>
        /// Lifts the player 7 units above the old area's surface while the area plays its lift
        /// animation. The area's callback, not the player's, starts the drop at the new Loc and
        /// then calls DisplayByRule on the old area.
        /// </summary>
        private void Up(MapView mapScript, string areaId)
        {
            mapScript.CamreaAimsAtPlayer(CommandData.SeatId);
            FightPlayerView player = mapScript.GetPlayer(CommandData.SeatId);
            AreaView area = mapScript.GetArea(areaId);
            player.ZoomLittle(1.6f);
            player.MoveUp(1.6f, area.GetAreaSurfacePos().y + 7f, null);
            area.PlayTranslateUp(() =>
            {
                Down(mapScript, CommandData.Loc);
                mapScript.DisplayByRule(areaId);
            });
        }
        private void Down(MapView mapScript, string areaId)
        {
            FightPlayerView player = mapScript.GetPlayer(CommandData.SeatId);
            AreaView area = mapScript.GetArea(areaId);
            MapView mMapScript = Fight3DWorldMgr.Instance.GetMap();
     
            // Places the player 7 units above the new surface, the height Up rose to, so the drop
            // mirrors the lift. A surface y of 2 gives a start at 9 and a landing at 2.
            Vector3 ppVec3 = new Vector3(area.GetAreaSurfacePos().x, area.GetAreaSurfacePos().y + 7f, area.GetAreaSurfacePos().z);   
            player.TranslatePos(areaId, ppVec3);
            mapScript.CamreaAimsAtPlayer(CommandData.SeatId);
            player.ZoomOrigin(1.6f, 0);
            player.MoveDown(1.6f, area.GetAreaSurfacePos().y, null);
            // The loop is released only when the area's drop animation ends. By then the camera is
            // back on the player whose turn it is and the record has been written.
            area.PlayTranslateDown(() =>
            {
                mMapScript.HideBuildingOrExtendBuilding(areaId);
                player.SetShadowActive(true);
                mapScript.CamreaAimsAtPlayer(FightSvc.Instance.GetCurWaitOpPlayerSeatId());
                ExecuteRecord();
                FightLoop.Instance.IsExecuting = false;
            });
        }

        /// <summary>
        /// Chooses the record key with the same Tag test as ExecuteView, so the log wording matches
        /// the animation that played.
        /// </summary>
        public override void ExecuteRecord()
        {
          
            if (CommandData.Tag == "神兵天降Skill")
            {
                ExecuteRecord(ClientFightRecordCollection.Instance.GetValueByKey("Key_CmdTransToLoc_ShunJian"));
            }
            else
            {
                ExecuteRecord(ClientFightRecordCollection.Instance.GetValueByKey("Key_CmdTransToLoc"));
            }
        }
        /// <summary>
        /// Builds "name:" plus the format filled with the name of the building on the new Loc, or
        /// with the area's config name when there is no building. For example, P1 with format "to
        /// {0}" and an area named Gate gives "P1:to Gate". A missing player drops the prefix; a
        /// missing area drops the rest.
        /// </summary>
        private void ExecuteRecord(string format)
        {
            string mRecordStr = string.Empty;
            FightPlayerModel mFightPlayerModel = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
            if (mFightPlayerModel != null)
            {
                string playName = mFightPlayerModel.GetColorfulName();
                mRecordStr = playName + ":";
            }
            AreaModel mAreaModel = FightSvc.Instance.GetAreaMgr().GetArea(CommandData.Loc);
            if (mAreaModel != null)
            {
                BuildingModel buildModel = mAreaModel.GetBuildingModel();
                if (buildModel != null)
                {
                    mRecordStr += string.Format(format, buildModel.BuildingCfg.Name);
                }
                else
                {
                    mRecordStr += string.Format(format, mAreaModel.GetCfg().Name);
                }
            }
            DispatchRecord(mRecordStr);
        }

        /// <summary>
        /// In the skill variant the camera targets the area, not the player, and the player rises
        /// 20 units above the surface. The player's own MoveUp callback starts SkillDown.
        /// </summary>
        private void SkillUp(MapView mapScript, string areaId)
        {
            mapScript.CamreaAimsAtArea(areaId);
            FightPlayerView player = mapScript.GetPlayer(CommandData.SeatId);
            AreaView area = mapScript.GetArea(areaId);
            player.MoveUp(0.5f, area.GetAreaSurfacePos().y + 20f, () =>
             {
                 SkillDown(mapScript, CommandData.Loc);
                 mapScript.DisplayByRule(areaId);
             });
        }
        private void SkillDown(MapView mapScript, string areaId)
        {
            FightPlayerView player = mapScript.GetPlayer(CommandData.SeatId);
            AreaView area = mapScript.GetArea(areaId);
            MapView mMapScript = Fight3DWorldMgr.Instance.GetMap();
            Vector3 ppVec3 = new Vector3(area.GetAreaSurfacePos().x, area.GetAreaSurfacePos().y + 20f, area.GetAreaSurfacePos().z);
            player.TranslatePos(areaId, ppVec3);
            mapScript.CamreaAimsAtArea(areaId);
            // Here the player's MoveDown callback, not an area animation, finishes the command at
            // the 20-unit drop's end.
            player.MoveDown(0.6f, area.GetAreaSurfacePos().y, () =>
            {
                mMapScript.HideBuildingOrExtendBuilding(areaId);
                player.SetShadowActive(true);
                mapScript.CamreaAimsAtPlayer(FightSvc.Instance.GetCurWaitOpPlayerSeatId());
                ExecuteRecord();
                FightLoop.Instance.IsExecuting = false;
            });
        }

    }
}
