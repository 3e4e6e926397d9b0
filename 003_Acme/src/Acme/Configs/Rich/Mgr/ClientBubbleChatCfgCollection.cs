/*
 * Reads the "ClientBubbleChatCfg" file into its own dictionary keyed by row Id, without a base
 * collection class, and serves a row's Words text by that id.
 */
using Acme.Server.Common;
using System.Collections.Generic;
namespace Acme.Configs.Rich.Mgr
{
    public class ClientBubbleChatCfgCollection : Singleton<ClientBubbleChatCfgCollection>, ICfgCollection
    {
        protected CfgRepo mRepo;
        Dictionary<int, ClientBubbleChat> mDic = new Dictionary<int, ClientBubbleChat>();

        public ClientBubbleChatCfgCollection()
        {

        }

        public virtual void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "ClientBubbleChatCfg");
        }

        public virtual void LoadCollection(CfgRepo repo, string fileName)
        {
            mRepo = repo;
            foreach (Newtonsoft.Json.Linq.JObject jo in mRepo.ReadCfgFile(fileName))
            {
                ClientBubbleChat ccfg = new ClientBubbleChat();
                ccfg.Deserialize(jo);
                // Dictionary.Add throws if two rows share an Id, which stops the load partway
                // through.
                mDic.Add(ccfg.Id, ccfg);
            }
        }

        public string GetWords(int Id)
        {
            // An Id that was not loaded throws KeyNotFoundException rather than returning null or
            // an empty string.
            return mDic[Id].Words;
        }
    }
}
