/*
 * Picks a chat line for a virtual player from the robot chat config by weighted random choice and
 * announces it as a VirtualPlayerChat fight event. Text is dispatched only when a non-empty line
 * was found.
 */
using Acme.Server.Common;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace VirtualPlayer
{
    public class VirtualPlayerChat
    {
        /// <summary>
        /// The numeric values are the keys passed to GetRobotChatList.
        /// </summary>
        public enum EChatType
        {
            //< 获得金币
            AddMoney = 1,	

            //< 失去金币
            LoseMoney = 2,

            //< 被战斗
            BeBattle = 3,
        }
        public VirtualPlayerChat()
        {

        }
        /// <summary>
        /// 虚拟玩家聊天
        /// </summary>
        /// <param name="seatId"></param>
        /// <param name="tType"></param>
        public void Chat(int seatId, EChatType tType)
        {
            string text = GetTextByChatType(tType);
            if(string.IsNullOrEmpty(text) == false)
            {
                Dispatch(seatId, text);
            }
        }
        /// <summary>
        /// 发生聊天事件；聊天前事件，服务决定聊天是否会取消
        /// </summary>
        /// <param name="seatId"></param>
        /// <param name="text"></param>
        public void Dispatch(int seatId, string text)
        {
            VirtualPlayerChatData data = new VirtualPlayerChatData();
            data.SeatId = seatId;
            data.Text = text;
            Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.VirtualPlayerChat, data);
        }
        /// <summary>
        /// 根据动作获得聊天文本
        /// </summary>
        /// <param name="chatType"></param>
        /// <returns></returns>
        public string GetTextByChatType(VirtualPlayerChat.EChatType chatType)
        {
            string text = string.Empty;
            List<ClientRobotChat> list = Singleton<ClientRobotChatCollection>.Instance.GetRobotChatList((int)chatType);
            // With no list for the type the text stays empty, and Chat then sends nothing.
            if (list != null)
            {
                // Ids become dictionary keys, so each entry's Id must be distinct for ToDictionary
                // to succeed.
                Dictionary<int, float> probalitys = list.ToDictionary(t => t.Id, t => t.Probability);
                int id = GetRandNum(probalitys);
                // The text is taken from the first entry whose Id matches the drawn one.
                text = list.Where(t => t.Id == id).First().Text;
            }
            return text;
        }
        /// <summary>
        /// 概率权重
        /// </summary>
        /// <param name="setting"></param>
        /// <returns></returns>
        private static int GetRandNum(Dictionary<int, float> setting)
        {
            // Cumulative-weight draw: ran lies in [0, total weight). Walking the same keys in the
            // same order, the first key whose running sum exceeds ran wins. For weights {1: 0.2,
            // 2: 0.5, 3: 0.3} and ran 0.6, the sums are 0.2 and then 0.7, so key 2 is returned.
            float probSum = 0;

            foreach (int key in setting.Keys)
            {
                probSum += setting[key];
            }

            System.Random random = new System.Random();
            float ran = (float)random.NextDouble() * probSum;

            Debug.Log(string.Format("+++++++++++++++++Randon : {0}", ran));

            probSum = 0;
            foreach (int key in setting.Keys)
            {
                probSum += setting[key];
                if (probSum > ran)
                {
                    return key;
                }
            }

            // Returns the last key when no running sum exceeds ran, which float rounding can
            // cause.
            return setting.Keys.Last();
        }
    }
}
