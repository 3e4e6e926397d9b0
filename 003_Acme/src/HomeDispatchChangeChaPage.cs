/*
 * Shows a page for choosing which characters to dispatch. The list passed in is handed to the flip
 * page controller, which edits that same list object in place. Closing with the button returns the
 * list through the data's callback. A ChangeDispatchingChar event closes the page without calling
 * it.
 */
using System.Collections.Generic;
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

class HomeDispatchChangeChaPage: PageBase
{
    [SerializeField]
    HomeDispatchChangeCha_FlipPageCtrl _FlipPageCtrl;

    UIData.HomeDispatchChangeChaData mData;

    public override void Register()
    {
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.ChangeDispatchingChar, OnChangeDispatchingChar);
    }

    public override void UnRegister()
    {
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.ChangeDispatchingChar, OnChangeDispatchingChar);
    }

    /// <summary>
    /// Exits without running mData.Cb.
    /// </summary>
    public void OnChangeDispatchingChar(EventBaseData data)
    {
        Exit();
    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        mData = data as UIData.HomeDispatchChangeChaData;
        _FlipPageCtrl.SetData(mData.DispatchingList);
    }

    /// <summary>
    /// Returns the controller's list, which is the same object as mData.DispatchingList, to the
    /// caller before exiting.
    /// </summary>
    public void OnColseBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        List<int> disPatchingList = _FlipPageCtrl.GetDisPatchingList();
        if (mData.Cb != null)
        {
            mData.Cb(disPatchingList);
        }

        Exit();
    }
}
