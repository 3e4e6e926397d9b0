/*
 * Reads the "ClientRobotChat" file and groups its rows by the integer ChatType, in file order.
 * Callers can take the whole map or the list for one type.
 */
using Acme.Server.Common;
using System.Collections.Generic;

namespace Acme.Configs.Rich.Mgr
{
    public class ClientRobotChatCollection : Singleton<ClientRobotChatCollection>, ICfgCollection
    {
        protected CfgRepo mRepo;
        Dictionary<int, List<ClientRobotChat>> mMap = new Dictionary<int, List<ClientRobotChat>>();

        public ClientRobotChatCollection()
        {

        }

        /// <summary>
        /// Returns the live dictionary rather than a copy made here, so callers share it with
        /// GetRobotChatList.
        /// </summary>
        public Dictionary<int, List<ClientRobotChat>> GetMap()
        {
            return mMap;
        }

        public virtual void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "ClientRobotChat");
        }

        public virtual void LoadCollection(CfgRepo repo, string fileName)
        {
            mRepo = repo;
            foreach (Newtonsoft.Json.Linq.JObject jo in mRepo.ReadCfgFile(fileName))
            {
                ClientRobotChat ccfg = new ClientRobotChat();
                ccfg.Deserialize(jo);
                // The first row of a ChatType creates the list. Later rows of that type are
                // appended in file order.
                if (!mMap.ContainsKey(ccfg.ChatType))
                {
                    List<ClientRobotChat> lst = new List<ClientRobotChat>();
                    lst.Add(ccfg);
                    mMap.Add(ccfg.ChatType, lst);
                }
                else
                {
                    mMap[ccfg.ChatType].Add(ccfg);
                }
            }
        }

        public List<ClientRobotChat> GetRobotChatList(int key)
        {
            List<ClientRobotChat> ret;
            // TryGetValue leaves ret null when the type is missing, so an unknown key gives null
            // instead of throwing.
            mMap.TryGetValue(key, out ret);
            return ret;
        }
    }
}
