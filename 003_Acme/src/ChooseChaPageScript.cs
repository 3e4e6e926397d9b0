/*
 * Lets the player choose one character before the desk starts. On entry it restores the saved
 * candidates, or draws three random ones and saves them, then builds one swappable cell per
 * candidate. A swap in any cell refreshes every cell's buttons and rewrites the saved list from
 * the cells. A countdown that ends 10 seconds before the desk start submits the selection, picking
 * a random cell if none has been chosen.
 */
using System;
using System.Collections.Generic;
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

class ChooseChaPageScript : CmtPageBaseScript
{
    [SerializeField] private ToggleGroup _ToggleGroup;
    [SerializeField] private RectTransform _Content;
    [SerializeField] private ChooseChaItemScript _ChaItemPrefab;
    [SerializeField] private CountDownScript _CountDown;
    [SerializeField] private Text _LeftCnt;
    [SerializeField] private Image _MapImage;
    [SerializeField] private Text _MapNameText;
    [SerializeField] private Text _TurnCntText;
    [SerializeField] private ChaDetailTips _DetailTips;

    private ChaSelect_ChaItemScript mSelected;
    private List<ChooseChaItemScript> mItemList = new List<ChooseChaItemScript>();

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        // 获取上次换将已选择的武将
        var chaList = Singleton<RemoteStorageSvc>.Instance.GetRankPreSelectChas();
        if (chaList.Count == 0)
        {
            // 随机获取
            chaList = Singleton<ChaSvc>.Instance.GetRandomNormalChas(3);
            Singleton<RemoteStorageSvc>.Instance.SaveRankPreSelectChas(chaList);
        }

        // Both the list and the child objects are cleared, so entering again does not leave old
        // cells behind.
        mItemList.Clear();
        _Content.DestroyChildren();
        foreach (var cha in chaList)
        {
            var item = _Content.AddChildFromPrefab<ChooseChaItemScript>(_ChaItemPrefab.gameObject);
            item.SetData(cha, ECharacterStatus.CanUse, OnSelectCha, _ToggleGroup);
            item.Cb_GetAnotherCha = GetAnotherCha;
            item.Cb_OnChaChanged = () =>
            {
                foreach (var i in mItemList) i.RefreshChangeBtn();
                // chaList is the same list captured by every cell's callback. It is cleared and
                // refilled in cell order so the saved list matches the current cells.
                chaList.Clear();
                foreach (var i in mItemList) chaList.Add(i.Cha);
                Singleton<RemoteStorageSvc>.Instance.SaveRankPreSelectChas(chaList);
                RefreshLeftCnt();
            };
            // A long press adds a detail tip for that character under this page's transform.
            item.LongPressCb = cCha =>
            {
                var detailTips = transform.AddChildFromPrefab<ChaDetailTips>(_DetailTips.gameObject);
                detailTips.SetData(cCha.ChaId);
            };
            mItemList.Add(item);
        }

        Refresh();
    }

    protected override void ExitPage()
    {
        _CountDown.Reset(string.Empty);
        base.ExitPage();
    }

    private void Refresh()
    {
        RefreshMapInfo();
        RefreshLeftCnt();

        var endTime = new DateTime(Singleton<LobbySvc>.Instance.CurDeskModel.DeskBaseModel.JJDeskStartTime);
        endTime = endTime - TimeSpan.FromSeconds(10);
        _CountDown.Init(new CountDownScript.Param
        {
            TargetTime = endTime,
            OnTimeUpCb = () =>
            {
                if (mSelected == null && mItemList.Count > 0)
                {
                    // 随机获一个
                    var idx = new System.Random().Next(0, mItemList.Count);
                    mSelected = mItemList[idx];
                }

                // With no cells and nothing selected, this shows the toast instead of submitting.
                OnOkBtnClicked();
            }
        });
    }

    public void OnOkBtnClicked()
    {
        if (mSelected == null)
        {
            AppEnv.Instance.ShowToast(RichString.请选择角色);
            return;
        }

        AppEnv.Instance.TopGUI.ShowLoading();
        Singleton<LobbySvc>.Instance.ReqChangeCha(mSelected.Cha.ChaId, data =>
        {
            // Saves null in place of the candidates and leaves the page on any reply, without
            // checking an error code.
            Singleton<RemoteStorageSvc>.Instance.SaveRankPreSelectChas(null);
            OnBackPage();
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    private void OnSelectCha(ChaSelect_ChaItemScript item)
    {
        mSelected = item;
    }

    private CharacterEntity GetAnotherCha()
    {
        // Excludes every current candidate, so a swap never repeats a character already on the
        // page. An empty draw shows a toast and returns null, which makes the cell skip its
        // request.
        var excepts = new List<int>();
        foreach (var item in mItemList)
        {
            excepts.Add(item.Cha.ChaId);
        }

        var retList = Singleton<ChaSvc>.Instance.GetRandomNormalChas(1, excepts);
        if (retList.Count == 0)
        {
            AppEnv.Instance.ShowToast(RichString.没有其他角色可更换);
            return null;
        }

        return retList[0];
    }

    private void RefreshMapInfo()
    {
        var mapInfo = Singleton<LobbySvc>.Instance.CurDeskModel.DeskBaseModel.MapInfo;
        _MapImage.sprite = Resources.Load<Sprite>("Textures/MapSnaps/" + mapInfo.MapSnapName);
        _MapNameText.text = mapInfo.VisibleName;
        _TurnCntText.text = Singleton<LobbySvc>.Instance.CurDeskModel.DeskBaseModel.MaxTurnCnt + RichString.回合;
    }

    private void RefreshLeftCnt()
    {
        var cnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(CertainItemEid.HuanJiangKa);
        _LeftCnt.text = RichString.剩余换将卡 + cnt;
    }

    public override int GetPageId()
    {
        return 71;
    }
}
