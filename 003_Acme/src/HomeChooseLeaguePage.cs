/*
 * Lets the player pick a league with toggles whose names are league numbers, then sends it to the
 * server with ReqSetLeague. When the reply arrives, the loading overlay is hidden, the
 * "ChooseCamp" guide is finished, the main menu opens and the page exits.
 */
using UnityEngine;
using UnityEngine.UI;
using AcmeFramework;
using Acme.Configs.Rich;
using Acme.Client.Entities;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich.Mgr;
using HomeGuide;

class HomeChooseLeaguePage: PageBase
{
    [SerializeField]
    Toggle[] _ToggleList;

    /// <summary>
    /// Starts at 1, so the first league is sent if no toggle ever changes it.
    /// </summary>
    int mLeague = 1;

    public override void Register()
    {

    }

    public override void UnRegister()
    {

    }

    /// <summary>
    /// Takes the first toggle found on; its name must parse as an int.
    /// </summary>
    public void OnToggleValueChangeed()
    {
        foreach (Toggle t in _ToggleList)
        {
            if (t.isOn)
            {
                mLeague = int.Parse(t.name);
                break;
            }
        }
    }

    public void OnYesBtnClicked()
    {
        if (mLeague == 0)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.HomeCampNoChoose);
            return;
        }

        AppEnv.Instance.TopGUI.ShowLoading();

        // The loading overlay shown before this request stays up until the reply arrives.
        Singleton<HomeSvc>.Instance.ReqSetLeague(mLeague, (SC_Hometown_SetLeague protobuf) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();

            Singleton<HomeGuideSvc>.Instance.FinishCurGuide("ChooseCamp");

            SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeMainMenuPage>(null, HomeUIManager.EPageContent.Bottom);
            Exit();

            return;
        });
    }
}
