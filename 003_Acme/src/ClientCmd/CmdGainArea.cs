/*
 * Applies and animates a player taking ownership of a building area. ExecuteModel records the new
 * owner's seat and team in the area manager. ExecuteView aims the camera at the area and plays the
 * gain animation. From that animation's callback it goes through ShowMonopolyPage, then returns
 * the camera to the waiting player, writes the record and clears FightLoop.Instance.IsExecuting.
 * While the animation starts, it also plays the buy sound and may show a one-time guide for a
 * first double or monopoly group, remembered through RemoteStorageSvc.
 */
using System;
using ProtoBuf;
using Acme.Server.Common;
using ClientCmd;

namespace ClientCmd
{
    class CmdGainArea : Command<Acme.Protoes.FC_Fight_GainBuildingArea>
    {
        #region 构造方法

        public CmdGainArea(Acme.Protoes.FC_Fight_GainBuildingArea op) : base(op) { }

        #endregion

        #region 重载函数
        public override void ExecuteModel()
        {
            Acme.Client.FightModel.FightPlayerModel executeFightPlayerModel = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
            // The owner is stored by both seat and team, with the team taken from the acting
            // player's model.
            Singleton<Acme.Client.Svc.FightSvc>.Instance.GetAreaMgr().SetOwnerSeatId(CommandData.AreaLoc, CommandData.SeatId, executeFightPlayerModel.TeamId);
        }
        public override void ExecuteView()
        {
            MapView mapView = Fight3DWorldMgr.Instance.GetMap();

            mapView.CamreaAimsAtArea(CommandData.AreaLoc);
            // Everything after the gain animation is chained in callbacks, in this order: monopoly
            // page if any, camera return, record, then the flag clear.
            mapView.GainArea(CommandData.SeatId, CommandData.AreaLoc,delegate
            {
                ShowMonopolyPage(delegate
                {
                    mapView.CamreaAimsAtPlayer(Singleton<Acme.Client.Svc.FightSvc>.Instance.GetCurWaitOpPlayerSeatId());

                    ExecuteRecord();
                    FightLoop.Instance.IsExecuting = false;
                });
            });

            // These steps run right after the animation is started, not inside its callback.
            FightPlayerView executePlayer = mapView.GetPlayer(CommandData.SeatId);
            Acme.Client.FightModel.FightPlayerModel executeFightPlayerModel = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
            AudioManager.Instance.PlaySound(executeFightPlayerModel.ChaInfo.BuyAreaSound, executePlayer.gameObject.transform);
            
            // Monopoly is tested first and the guides are chained with else-if, so one gain shows
            // at most one guide, and the triple guide wins when both checks would pass.
            if (IsFirstAreaGroup_Monopoly())
            {
                UIData.TriggerGuideData triggerGuideData = new UIData.TriggerGuideData(Acme.Client.Rich.Def.ClientStr.FirstAreaGroup_Triple, 8.0f);
                FightPageMgr.Instance.Show<TriggerGuidePage>(triggerGuideData, FightPageMgr.EPageContent.Bottom);
               
                // Once this non-empty value is read back from remote storage,
                // IsFirstAreaGroup_Monopoly returns false, so this guide is not shown again.
                Singleton<Acme.Client.Svc.RemoteStorageSvc>.Instance.ReqSvaeElem(Acme.Client.Svc.RemoteStorageSvc.IsFirstAreaGroup_Triple, "p");
            }
            else if (IsFirstAreaGroup_Double())
            {
                UIData.TriggerGuideData triggerGuideData = new UIData.TriggerGuideData(Acme.Client.Rich.Def.ClientStr.FirstAreaGroup_Double, 8.0f);
                FightPageMgr.Instance.Show<TriggerGuidePage>(triggerGuideData, FightPageMgr.EPageContent.Bottom);

                Singleton<Acme.Client.Svc.RemoteStorageSvc>.Instance.ReqSvaeElem(Acme.Client.Svc.RemoteStorageSvc.IsFirstAreaGroup_Double, "p");
            }
        }

        public override void ExecuteRecord()
        {
            string record = string.Empty;
            Acme.Client.FightModel.FightPlayerModel executeFightPlayerModel = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(CommandData.SeatId);
            if (executeFightPlayerModel != null)
            {
                string pName = executeFightPlayerModel.GetColorfulName();
                record = pName + ":";
            }

            // If the area is missing, the record is only the "Name:" prefix, or an empty string
            // when the player is missing too.
            Acme.Client.FightModel.AreaModel areaModel = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetAreaMgr().GetArea(CommandData.AreaLoc);
            if (areaModel != null)
            {
                record += string.Format(Singleton<Acme.Configs.Rich.Mgr.ClientFightRecordCollection>.Instance.GetValueByKey("Key_CmdGainArea"), areaModel.GetCfg().Name);
            }
            DispatchRecord(record, 0);
        }

        /// <summary>
        /// True only when nothing has been stored under IsFirstAreaGroup_Double and the gained
        /// area's GroupStatus is Double. Any stored non-empty value returns false early.
        /// </summary>
        bool IsFirstAreaGroup_Double()
        {
            Acme.Client.Svc.RemoteStorageSvc remote = Singleton<Acme.Client.Svc.RemoteStorageSvc>.Instance;
            if (!string.IsNullOrEmpty(remote.GetRemoteData(Acme.Client.Svc.RemoteStorageSvc.IsFirstAreaGroup_Double, string.Empty)))
            {
                return false;
            }

            bool result = false;
            Acme.Client.FightModel.AreaManager areaMgr = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetAreaMgr();

            Acme.Client.FightModel.AreaModel targetAreaModel = areaMgr.GetArea(CommandData.AreaLoc);
            if (targetAreaModel.GroupStatus == EAreaGroupStatus.Double)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Follows the same pattern as IsFirstAreaGroup_Double but is keyed by
        /// IsFirstAreaGroup_Triple. It tests whether the area config's GroupId is a monopoly in the
        /// area manager.
        /// </summary>
        bool IsFirstAreaGroup_Monopoly()
        {
            Acme.Client.Svc.RemoteStorageSvc remote = Singleton<Acme.Client.Svc.RemoteStorageSvc>.Instance;
            if (!string.IsNullOrEmpty(remote.GetRemoteData(Acme.Client.Svc.RemoteStorageSvc.IsFirstAreaGroup_Triple, string.Empty)))
            {
                return false;
            }

            bool result = false;
            Acme.Client.FightModel.AreaManager areaMgr = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetAreaMgr();

            Acme.Client.FightModel.AreaModel targetAreaModel = areaMgr.GetArea(CommandData.AreaLoc);
            if (Singleton<Acme.Client.Svc.FightSvc>.Instance.GetAreaMgr().IsMonopoly(targetAreaModel.GetCfg().GroupId))
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// With a monopoly, cb is handed to MonopolyPage as Cb. Otherwise cb runs immediately, and
        /// a null cb is simply skipped.
        /// </summary>
        void ShowMonopolyPage(Action cb)
        {
            Acme.Client.FightModel.AreaManager areaMgr = Singleton<Acme.Client.Svc.FightSvc>.Instance.GetAreaMgr();
            Acme.Client.FightModel.AreaModel targetAreaModel = areaMgr.GetArea(CommandData.AreaLoc);
            if (Singleton<Acme.Client.Svc.FightSvc>.Instance.GetAreaMgr().IsMonopoly(targetAreaModel.GetCfg().GroupId))
            {
                UIData.MonopolyData monopolyData = new UIData.MonopolyData() 
                {
                    Cb = cb
                };
                FightPageMgr.Instance.Show<MonopolyPage>(monopolyData, FightPageMgr.EPageContent.Bottom);
            }
            else
            {
                if (cb != null)
                {
                    cb();
                }
            }
        }
        #endregion

    }
}
