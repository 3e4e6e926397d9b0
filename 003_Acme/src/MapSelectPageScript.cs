/*
 * Map-select page that reports MapSelectPage as its id; its fields are set in the inspector, and
 * it holds no logic beyond the page id.
 */
using Acme.Client.Entities;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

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
        return (int)EPageId.MapSelectPage;
    }
}
