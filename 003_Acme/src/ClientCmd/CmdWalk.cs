/*
 * Applies a walk for one seat. The model step moves the player's Loc to the target area at once.
 * The view step aims the camera, moves the piece along the given steps and, when the move ends,
 * refreshes the display, writes a record line and releases the fight loop. The model is updated
 * first, so the view reads the starting area from the piece's own CurAreaId.
 */
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;

namespace ClientCmd
{
    /**
　　* @CmdWalk 行走
　　*/
    class CmdWalk : Command<FC_Fight_Walk>
    {
        public CmdWalk(FC_Fight_Walk op)
            : base(op)
        {
        }

        public override void ExecuteModel()
        {
            var playerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(this.CommandData.SeatId);
            playerModel.Loc = this.CommandData.ToAreaId;
        }

        public override void ExecuteView()
        {
            MapView map = Fight3DWorldMgr.Instance.GetMap();
            map.CamreaAimsAtPlayer(this.CommandData.SeatId);
            FightPlayerView player = map.GetPlayer(this.CommandData.SeatId);
            if(player != null)
            {
                // Display rules are applied to the area the piece is leaving; the destination is
                // refreshed only in the completion callback.
                map.DisplayByRule(player.CurAreaId);
                player.MoveTo(this.CommandData.ToAreaId, this.CommandData.Step, () =>
                {
                    map.DisplayByRule(this.CommandData.ToAreaId);
                    // The record is written only here, so a skipped battle, which never reaches
                    // ExecuteView, produces no walk record.
                    this.ExecuteRecord();
                    FightLoop.Instance.IsExecuting = false;
                });
            }
            else
            {
                // With no piece for the seat nothing animates, so the loop is released at once
                // instead of waiting for a callback.
                FightLoop.Instance.IsExecuting = false;
            }
        }

        public override void ExecuteRecord()
        {
            string content = string.Empty;
            FightPlayerModel playerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(this.CommandData.SeatId);
            if (playerModel != null)
            {
                string nameString = playerModel.GetColorfulName();
                content = nameString + ":";
            }
            Acme.Client.FightModel.AreaModel model = Singleton<FightSvc>.Instance.GetAreaMgr().GetArea(this.CommandData.ToAreaId);
            if (model != null)
            {
                BuildingModel building = model.GetBuildingModel();
                if (building != null)
                {
                    // The line is the colored name and a colon, then the formatted text; a
                    // building on the area supplies the name, otherwise the area config's name
                    // does. If the area lookup fails, only the name prefix is sent.
                    content += string.Format(Singleton<ClientFightRecordCollection>.Instance.GetValueByKey("Key_CmdWalk"), building.BuildingCfg.Name);
                }
                else
                {
                    content += string.Format(Singleton<ClientFightRecordCollection>.Instance.GetValueByKey("Key_CmdWalk"), model.GetCfg().Name);
                }
            }
            DispatchRecord(content);
        }
    }
}
