/*
 * Holds one quest's completion condition: a function type parsed from its enum name, an Id and a
 * count with a comparison pattern stored on the CntCheckPattern<Int32> base, a free-form Para
 * object and an optional list of condition objects. Deserialize fills every field from one JSON
 * object, and the JObject constructor runs it straight away. Serialize is not implemented.
 */
using System;
using System.Collections.Generic;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich
{
    //用于任务功能的描述结构
    public class QuestFuncDescription : Acme.Server.Common.CntCheckPattern<Int32>, IJsonValueSerializable
    {
        public enum E_QuestFuncType
        {
            基本 = 1,
            武器卡使用 = 2,
            建造建筑 = 3,
            进入建筑 = 4,
            经过建筑 = 5,
            局数_模式 = 6,  // Pvp,Pve,Pve_Ex,Pve_Make,
            //-------------------------------角色
            局数_角色 = 7, //传多个角色ID代表多角色累计
            完成任务 = 8,
            升级角色 = 9,
            月卡奖励 = 10,
            季卡奖励 = 11,
            //关卡
            关卡通关 = 12,
            关卡决斗单次攻击达到 = 13,
            关卡破产次数 = 14,
            关卡单次收益现金达到 = 15,
            关卡决斗累积攻击达到 = 16,
            
            武道会报名次数 = 17,
            武道会竞猜次数 = 18,

            角色等级达到 = 19,
            配置天赋N次 = 20,
            玩家等级达到 = 21,

            宝石探索N次 = 22,
            幸运转盘N次 = 23,
            家园建筑等级达到 = 24,
            拥有好友N个 = 25,
            观战N次 = 26,
            换装N次 = 27,
            刷新神秘商店N次 = 28,
            世界聊天N次 = 29,
            家园掠夺N次 = 30,
        }

        public E_QuestFuncType FuncName { get; set; }

        public String Desc { get; set; }
        private JObject mPara = new JObject();
        public JObject Para { get { return mPara; } }

        //通过obj值检查通过试的条件列表
        public List<JObject> QuestCondiList
        {
            get
            {
                return mQuestCondiList;
            }
        }
        private List<JObject> mQuestCondiList = new List<JObject>();

        private E_QuestFuncType ExtractToQuestCat(JObject rawData)
        {
            string funcNameStr = rawData.GetValue<string>("FuncName", "基本").Trim();
            // Enum.Parse matches the trimmed text against the member names, and it also accepts a
            // numeric string such as "3". Text that matches nothing throws ArgumentException. A
            // missing key falls back to 基本.
            E_QuestFuncType retFuncName = (E_QuestFuncType)E_QuestFuncType.Parse(typeof(E_QuestFuncType), funcNameStr);
            return retFuncName;
        }

        public void Deserialize(JObject rawData)
        {
            //进行数据的反序列化

            FuncName = ExtractToQuestCat(rawData);
            // The Id is read as a string defaulting to "0" and then converted with ParseToInt32,
            // so a JSON number or a numeric string both feed it.
            String tidStr = rawData.GetValue("Id", "0");
            Id = tidStr.ParseToInt32();
            Cnt = rawData.Value<Int32>("Cnt");
            // When the key is absent the comparison pattern defaults to "gteq".
            Pattern = rawData.GetValue<String>("Pattern", "gteq");
            Desc = rawData.GetValue<String>("Desc", String.Empty);

            // When the object has no "Para" key, Para becomes a fresh empty JObject.
            mPara = rawData.GetValue("Para", new JObject());

            JArray condiList = rawData.GetValue<JArray>("CondiList",null);
            if (condiList != null)
            {
                foreach (var singleObj in condiList)
                {
                    // The `as` cast turns any array element that is not a JSON object into null,
                    // so the list can hold nulls.
                    QuestCondiList.Add(singleObj as JObject);
                }
            }
        }

        public JObject Serialize()
        {
            throw new NotImplementedException();
        }

        public QuestFuncDescription()
        {
            ;
        }

        public QuestFuncDescription(JObject rawData)
            : this()
        {
            Deserialize(rawData);
        }
    }
}
