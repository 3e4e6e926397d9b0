/*
 * Decides, at most once per turn, whether a virtual player performs an action. When it does, the
 * action is announced as a VirtualPlayerAction fight event carrying the seat and action type.
 */
using Acme.Server.Common;
using System;
using UnityEngine;

namespace VirtualPlayer
{
    public class VirtualPlayerAction
    {
        public enum EActionType
        {
            None,
            CheckBattleCards
        }
        /// <summary>
        /// 基础概率
        /// </summary>
        private static int BASE_PRO = 30;
        /// <summary>
        /// 增长因子
        /// </summary>
        private static int FACTOR_PRO = 3;
        /// <summary>
        /// 上次回合数
        /// </summary>
        private int mLastTurn;
        /// <summary>
        /// 动作是否已经发生
        /// </summary>
        private bool mIsDisplayed = false;
        public VirtualPlayerAction()
        {

        }
        /// <summary>
        /// 虚拟玩家动作
        /// </summary>
        /// <param name="seatId"></param>
        /// <param name="acitonType"></param>
        public void Action(int seatId, EActionType acitonType,int curTurn)
        { 
            if(IsAction(curTurn))
            {
                Dispatch(seatId, acitonType);
            }
        }
        /// <summary>
        /// 发生动作事件，动作发生前，动作发送事件，服务器决定动作是否取消
        /// </summary>
        /// <param name="seatId"></param>
        /// <param name="acitonType"></param>
        public void Dispatch(int seatId, EActionType acitonType)
        {
            VirtualPlayerActionData data = new VirtualPlayerActionData();
            data.SeatId = seatId;
            data.ActionType = acitonType;
            Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.VirtualPlayerAction, data);
        }
        /// <summary>
        /// 是否进入动作
        /// </summary>
        /// <param name="curTurn"></param>
        /// <returns></returns>
        public bool IsAction(int curTurn)
        {
            bool result = false;
            // A new turn number re-arms the action; once it has fired, repeated calls within the
            // same turn return false.
            if (mLastTurn != curTurn)
            {
                mIsDisplayed = false;
            }
            int randNum = RandomInstance.Rd.Next(0, 100);
            // The threshold grows with the turn as 30 + 3 × curTurn, so turn 5 compares the draw
            // against 45 and turn 23 against 99.
            if (mIsDisplayed == false && randNum <= BASE_PRO + FACTOR_PRO * curTurn)
            {
                result = true;
                mIsDisplayed = true;
            }
            // mLastTurn starts at 0, so the first call for turn 0 counts as the same turn rather
            // than a new one.
            mLastTurn = curTurn;
            return result;
        }
    }
}
