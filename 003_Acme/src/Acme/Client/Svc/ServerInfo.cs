/*
 * Holds one server entry read from a JSON object and answers version questions about it. The
 * constructor fills every property from a named key, with an empty string and zero as defaults
 * only for the notification address and port, and casts Status and Flag from plain integers.
 * NeedUpd_VerCode compares numeric version codes, and CheckVersion compares dotted version names
 * part by part.
 */
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;

namespace Acme.Client.Svc
{
    //==========================================================
    // ServerInfo
    //==========================================================
    public class ServerInfo
    {
        public ServerInfo(JObject info)
        {
            Id = info.GetValue<int>("Id");
            Order = info.GetValue<int>("Order");
            ServerName = info.GetValue<string>("ServerName");
            Ip = info.GetValue<string>("Ip");
            Port = info.GetValue<int>("Port");
            Ip_Noti = info.GetValue<string>("Ip_Noti", string.Empty);
            Port_Noti = info.GetValue<int>("Port_Noti", 0);
            // A C# enum cast accepts any int, so a value the enum doesn't name still ends up
            // stored here.
            Status = (EServerStatus)info.GetValue<int>("Status");
            Flag = (EServerFlag)info.GetValue<int>("Flag");
            MinVerName = info.GetValue<string>("MinVer");
            MinVerCode = info.GetValue<int>("MinVerCode");
            AppId = info.GetValue<string>("AppId");
            SerId = info.GetValue<string>("SerId");
            Mode = info.GetValue<string>("Mode");
            Desc = info.GetValue<string>("Desc");
        }

        public int Id { get; set; }
        public int Order { get; set; }
        public string ServerName { get; set; }
        public string Ip { get; set; }
        public int Port { get; set; }
        public string Ip_Noti { get; set; }
        public int Port_Noti { get; set; }
        public EServerStatus Status { get; set; }
        public EServerFlag Flag { get; set; }
        public string MinVerName { get; set; }
        public int MinVerCode { get; set; }
        public string AppId { get; set; }
        public string SerId { get; set; }
        public string Mode { get; set; }
        public string Desc { get; set; }

        public bool NeedUpd_VerCode(int tarVerCode)
        {
            // Only a strictly lower code needs an update: with MinVerCode 12, code 11 gives true
            // and 12 gives false.
            return tarVerCode < this.MinVerCode;
        }

        /// <summary>
        /// Goes by the target's parts, and the first part that differs as text decides by integer
        /// value; equal names return true. Example: '1.2.10' against '1.2.9' reaches '10' vs '9',
        /// and 10 &gt; 9 gives true.
        /// </summary>
        private bool CheckVersion(string tarVerName)
        {
            string[] tarVerInfo = tarVerName.Split('.');
            string[] minVerInfo = this.MinVerName.Split('.');
            for (int i = 0; i < tarVerInfo.Length; ++i)
            {
                if (tarVerInfo[i] == minVerInfo[i]) continue;
                return int.Parse(tarVerInfo[i]) > int.Parse(minVerInfo[i]);
            }
            return true;
        }
    }
}
