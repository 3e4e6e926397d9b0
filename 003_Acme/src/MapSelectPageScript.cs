using Acme.Client.Entities;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Client.View;
using Acme.Client.Web;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Def;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Event;
using Acme.Server.Common.Loger;
using Acme.Server.Common.Util;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Map selection page; apart from reporting its page id, behaviour comes from its child components.
/// </summary>
class MapSelectPageScript : CmtPageBaseScript
{
    #region  被动属性设置

    public MapSelect_TurnAreaScript _TurnArea;

    [SerializeField]
    Button _OkBtn;
    [SerializeField]
    MapSelect_Flip _MapSelect_Flip;

    public Text _Pwd;

    #endregion

    public override int GetPageId()
    {
        return PageId.MapSelectPage;
    }
}
