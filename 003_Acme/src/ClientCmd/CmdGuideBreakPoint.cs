/*
 * Decides whether a fight new-guide breakpoint fires for a given fight message, then either
 * resumes the guide or lets the fight loop continue. The constructor stores a numeric kind and the
 * message. check maps kinds 1 to 5 to a message type, and the matching overload tests the current
 * carbon id, turn and message fields. On a match the new guide is resumed and its breakpoint
 * callback clears FightLoop.Instance.IsExecuting; otherwise the flag is cleared at once.
 */
using ProtoBuf;
using Acme.Server.Common;
using ClientCmd;
using Acme.Protoes;

namespace ClientCmd
{
    class CmdGuideBreakPoint : Command<IExtensible>
    {
        #region 构造方法

        /// <summary>
        /// Passes null to the base because the message is kept in mProtoData as an IExtensible
        /// rather than as CommandData.
        /// </summary>
        public CmdGuideBreakPoint(int protoIndex, IExtensible protoData)
            : base(null)
        {
            mProtoIndex = protoIndex;
            mProtoData = protoData;
        }

        #endregion

        #region 变量，函数

        IExtensible mProtoData;
        int mProtoIndex;

        #endregion

        #region 重载函数


        public override void ExecuteView()
        {
            if (check())
            {
                FightPageMgr.Instance.GetFightNewGuide().GoOn();
                // On this path the flag is cleared only through the breakpoint callback, not
                // directly.
                FightPageMgr.Instance.GetFightNewGuide().SetBreakPointCllback(delegate()
                {
                    FightLoop.Instance.IsExecuting = false;
                });
            }
            else
            {
                FightLoop.Instance.IsExecuting = false;
            }
        }

        bool check()
        {
            
            // The kind number must match the message type: 1 cash, 2 HP, 3 gain cards, 4 gain
            // area, 5 broken. Any other kind returns false.
            if (mProtoIndex == 1)
            {
                return check(mProtoData as FC_Fight_CashChanged);
            }
            else if (mProtoIndex == 2)
            {
                return check(mProtoData as FC_Fight_HpChanged);
            }
            else if (mProtoIndex == 3)
            {
                return check(mProtoData as FC_Fight_GainCards);
            }
            else if (mProtoIndex == 4)
            {
                return check(mProtoData as FC_Fight_GainBuildingArea);
            }
            else if (mProtoIndex == 5)
            {
                return check(mProtoData as FC_Fight_Broken);
            }
            return false;
        }

        bool check(FC_Fight_CashChanged protoData)
        { 
            bool result = false;
            Acme.Client.Svc.FightSvc fightSvc = Singleton<Acme.Client.Svc.FightSvc>.Instance;
            // Example: in GUIDE_CARBON_ID_1 on turn 2, a cash change with reason
            // Pay_SellAreasAndBuildings returns true, while the same change on turn 1 returns
            // false.
            if (fightSvc.GetCurCarbonId() == Acme.Client.Svc.CarbonSvc.GUIDE_CARBON_ID_1
                && protoData.PayReason == Fight_PayReason.Pay_SellAreasAndBuildings
                && fightSvc.Turn == 2)
            {
                result = true;
            }

            return result;
        }
        bool check(FC_Fight_HpChanged protoData)
        {
            bool result = false;
            Acme.Client.Svc.FightSvc fightSvc = Singleton<Acme.Client.Svc.FightSvc>.Instance;
            if (fightSvc.GetCurCarbonId() == Acme.Client.Svc.CarbonSvc.GUIDE_CARBON_ID_3
              && protoData.Reason == FC_Fight_HpChanged.Fight_HpChangedReason.PassEndArea
              && fightSvc.Turn == 1)
            {
                result = true;
            }
            
            return result;
        }
        bool check(FC_Fight_GainCards protoData)
        {
            bool result = false;
            Acme.Client.Svc.FightSvc fightSvc = Singleton<Acme.Client.Svc.FightSvc>.Instance;
            if (fightSvc.GetCurCarbonId() == Acme.Client.Svc.CarbonSvc.GUIDE_CARBON_ID_2
              && protoData.SeatId == 1
              && fightSvc.Turn == 1)
            {
                result = true;
            }
            return result;
        }
        bool check(FC_Fight_GainBuildingArea protoData)
        {
            bool result = false;
            Acme.Client.Svc.FightSvc fightSvc = Singleton<Acme.Client.Svc.FightSvc>.Instance;
            if (fightSvc.GetCurCarbonId() == Acme.Client.Svc.CarbonSvc.GUIDE_CARBON_ID_1
              && protoData.SeatId == 1
              && fightSvc.Turn == 1)
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Only the carbon id is tested; the message content and the turn are ignored.
        /// </summary>
        bool check(FC_Fight_Broken protoData)
        {
            bool result = false;
            Acme.Client.Svc.FightSvc fightSvc = Singleton<Acme.Client.Svc.FightSvc>.Instance;
            if (fightSvc.GetCurCarbonId() == Acme.Client.Svc.CarbonSvc.GUIDE_CARBON_ID_2)
            {
                result = true;
            }
            return result;
        }
        #endregion


    }
}
