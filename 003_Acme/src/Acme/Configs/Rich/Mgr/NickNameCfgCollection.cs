/*
 * Builds random nicknames from three word pools filled from the NickNameCfg rows. Loading reads
 * the FirstName, MiddleName and LastName columns of every row and adds each non-empty value to its
 * own pool, so the three pools can have different lengths. RdNickName draws from the pools
 * independently and joins the three picks. Rows are not put into mDataMap here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;


namespace Acme.Configs.Rich.Mgr
{
    public class NickNameCfgCollection : CfgCollectionBase<NickNameCfgCollection, NickNameInfo>
    {
        private List<string> mFirstNameList = new List<string>(100);

        private List<string> mMiddleNameList = new List<string>(100);

        private List<string> mLastNameList = new List<string>(500);

        public override void LoadCollection(CfgRepo repo)
        {
            mRepo = repo;
            JArray deatalist = ReadCfg("NickNameCfg");
            string firstName = string.Empty;
            string middleName = string.Empty;
            string lastName = string.Empty;

            foreach (JObject item in deatalist)
            {
                firstName = item["FirstName"].Value<string>();
                middleName = item["MiddleName"].Value<string>();
                lastName = item["LastName"].Value<string>();

                // Empty or null cells are skipped, so a row may contribute to only some of the
                // pools.
                if (!string.IsNullOrEmpty(firstName))
                {
                    mFirstNameList.Add(firstName);
                }

                if (!string.IsNullOrEmpty(middleName))
                {
                    mMiddleNameList.Add(middleName);
                }

                if (!string.IsNullOrEmpty(lastName))
                {
                    mLastNameList.Add(lastName);
                }
               
            }
        }

        public string RdNickName()
        {
            // Each pool must be non-empty: Next(0, 0) returns 0, and indexing an empty list throws
            // ArgumentOutOfRangeException. The Replace strips every occurrence of that marker
            // string from the first and middle picks, so an entry made only of the marker
            // contributes nothing. Last names are used as read.
            string strFirstName = mFirstNameList[RandomInstance.Rd.Next(0, mFirstNameList.Count)].Replace("空",string.Empty);
            string strMiddleName = mMiddleNameList[RandomInstance.Rd.Next(0, mMiddleNameList.Count)].Replace("空", string.Empty);
            string strLastName = mLastNameList[RandomInstance.Rd.Next(0, mLastNameList.Count)];
            // Joins the parts with no separator; for example, "A", "" and "C" give "AC".
            return string.Format("{0}{1}{2}", strFirstName,strMiddleName,strLastName);
        }
    }
}
