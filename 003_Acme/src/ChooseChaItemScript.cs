/*
 * A character cell that can swap its character once, by spending either a change card or a free
 * one. The owning page supplies the replacement through Cb_GetAnotherCha and is notified through
 * Cb_OnChaChanged after a successful swap. Cb_GetAnotherCha must be set before either button is
 * clicked, because it is called directly.
 */
using System;
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using UnityEngine;
using UnityEngine.UI;

class ChooseChaItemScript : ChaSelect_ChaItemScript
{
    [SerializeField] private Button _ChangeBtn;
    [SerializeField] private Button _ChangeFreeBtn;

    public Action Cb_OnChaChanged;
    public Func<CharacterEntity> Cb_GetAnotherCha;

    /// <summary>
    /// Set after one successful swap; RefreshChangeBtn then hides both buttons.
    /// </summary>
    private bool HasChanged;

    protected override void Start()
    {
        base.Start();
        RefreshChangeBtn();
    }

    public void OnChangeChaClicked()
    {
        var cnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(CertainItemEid.HuanJiangKa);
        if (cnt <= 0)
        {
            AppEnv.Instance.ShowToast(RichString.换将卡不足);
            return;
        }

        ChangeCha(CertainItemEid.HuanJiangKa);
    }

    /// <summary>
    /// There is no count check here because the free button is shown only while the free item count
    /// is above zero.
    /// </summary>
    public void OnChangeChaFreeClicked()
    {
        ChangeCha(CertainItemEid.HuanJiangKa_MianFei);
    }

    private void ChangeCha(long eid)
    {
        var cha = Cb_GetAnotherCha();
        // A null replacement stops the swap before any item is spent.
        if (cha == null) return;

        AppEnv.Instance.TopGUI.ShowLoading();
        Singleton<ItemSvc>.Instance.ReqUseItem(eid, pb =>
        {
            if (ErrInfo.CheckIsSucc(pb.ErrCode))
            {
                SetCha(cha);
                HasChanged = true;
                if (Cb_OnChaChanged != null) Cb_OnChaChanged();
            }

            AppEnv.Instance.TopGUI.HideLoading();
        }, string.Empty);
    }

    public void RefreshChangeBtn()
    {
        _ChangeBtn.gameObject.SetActive(!HasChanged);
        var freeCnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(CertainItemEid.HuanJiangKa_MianFei);
        _ChangeFreeBtn.gameObject.SetActive(!HasChanged && freeCnt > 0);
    }
}
