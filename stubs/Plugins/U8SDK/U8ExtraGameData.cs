// Stand-in for U8ExtraGameData (U8 SDK glue for Unity): the role data reported to the SDK.
using System.Collections.Generic;

/// <summary>Role data for U8SDKInterface.SubmitGameData: the kind of report, the role and its server.</summary>
public class U8ExtraGameData
{
    public int dataType { get; set; }
    public string roleID { get; set; }
    public string roleName { get; set; }
    public string roleLevel { get; set; }
    public int serverID { get; set; }
    public string serverName { get; set; }
    public int moneyNum { get; set; }
    public Dictionary<string, object> otherData { get; set; }
}
