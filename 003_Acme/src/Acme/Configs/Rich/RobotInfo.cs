/*
 * Describes one robot profile: ids, nickname, head icon, levels for the account, the AI and the
 * character, starting areas, starting hp and cash, and two starting card-id lists. Deserialize
 * reads each value through the key indexer or Value, and the JObject constructor calls it. Unlike
 * QuestInfo, it does not call base.Deserialize.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;

namespace Acme.Configs.Rich
{
    public class RobotInfo : InfoBase
    {


        public int Id
        {
            get;
            set;
        }

        public int ChaId
        {
            get;
            set;
        }

        public string NickName
        {
            get;
            set;
        }

        public int HeadId
        {
            get;
            set;
        }

        public int Level
        {
            get;
            set;
        }

        public int AILevel
        {
            get;
            set;
        }

        public int ChaLv
        {
            get;
            set;
        }

        public List<string> OrgOwnAreas
        {
            get
            {
                return mOrgOwnAreas;
            }
        }

        public int BornHp;
        public int OrgCash;
        public List<int> OrgFCardList
        {
            get
            {
                return mOrgFCardList;
            }
        }

        public List<int> OrgTCardList
        {
            get
            {
                return mOrgTCardList;
            }
        }

        private List<string> mOrgOwnAreas = new List<string>();
        private List<int> mOrgFCardList = new List<int>();
        private List<int> mOrgTCardList = new List<int>();


        public RobotInfo()
        {

        }

        public RobotInfo(JObject rawData)
        {
            Deserialize(rawData);
        }

        public override int GetId()
        {
            return Id;
        }

        public override void Deserialize(JObject rawData)
        {
            Id = rawData["Id"].Value<Int32>();
            ChaId = rawData["ChaId"].Value<Int32>();
            NickName = rawData["NickName"].Value<String>();
            // HeadId is read as a string and converted with ParseToInt32, so the JSON may hold it
            // as text.
            HeadId = rawData["HeadId"].Value<String>().ParseToInt32();
            Level = rawData["Level"].Value<Int32>();
            AILevel = rawData["AILevel"].Value<Int32>();
            ChaLv = rawData["ChaLv"].Value<Int32>();

            // Each list is cleared before it is refilled, so a second Deserialize replaces the
            // contents rather than appending.
            OrgOwnAreas.Clear();
            OrgOwnAreas.AddRange(rawData.Value<JArray>("OrgOwnAreas").Select(x=>x.Value<String>()));

            BornHp = rawData.Value<Int32>("BornHp");
            OrgCash = rawData.Value<Int32>("OrgCash");
            OrgFCardList.Clear();
            // Card ids are read as strings and parsed one by one, so both "12" and 12 in the array
            // give 12.
            OrgFCardList.AddRange(rawData.Value<JArray>("OrgFCardList").Select(x=>x.Value<String>().ParseToInt32()));
            OrgTCardList.Clear();
            OrgTCardList.AddRange(rawData.Value<JArray>("OrgTCardList").Select(x => x.Value<String>().ParseToInt32()));
        }
    }
}
