/*
 * Drives the home dispatch panel, which has two modes chosen in Enter from HomeSvc. In the editing
 * view, characters are placed into the HomeDispatchingCell slots and sent with ReqPaiQian. In the
 * in-progress view, the dispatched characters are shown with a countdown that updates every
 * second. The cells are the only store of the current selection: GetDispatchingCharList,
 * IsDispatchingChar and RefreshBingLi all read it back through GetCharEntity. Tapping a cell opens
 * HomeDispatchChangeChaPage with the current ids, and ChangeChaCallback refills the cells from the
 * list it returns. Settling goes through SettlePaiQian, which opens a succeed or fail page and
 * broadcasts UpdateItem.
 */
using Acme.Client.Entities;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using System;
using System.Collections.Generic;
using UIData;
using UnityEngine;
using UnityEngine.UI;

class HomeDispatchPage : PageBase
{
    [SerializeField]
    private GameObject _DispatchGo;
    [SerializeField]
    private Text _DescText;
    [SerializeField]
    private Text _BingLiTotalCntText;
    [SerializeField]
    private HomeDispatchingCell[] _CellList;
    /// <summary>
    /// Set in Enter by an as cast, so it is null for any other data type; the editing view and
    /// OnDispatchBtnClicked read League, NickName and TarPlayerId from it.
    /// </summary>
    private HomeDispatchData mData;
    [SerializeField]
    private GameObject _DispatchingGo;
    [SerializeField]
    private Text _CountDownText;
    [SerializeField]
    private ProgressViewScript _ProgressViewScript;

    public override void Register()
    {

    }
    public override void UnRegister()
    {

    }
    public override void Enter(DataBase data)
    {
        base.Enter(data);
        mData = data as HomeDispatchData;

        // Editing view: every slot is emptied and given ShowChangeChaPage as its tap handler, so
        // the total starts at zero and the description names the player from mData.
        if (Singleton<HomeSvc>.Instance.IsDispatching() == false)
        {
            _DispatchGo.SetActive(true);
            _DispatchingGo.SetActive(false);

            foreach (HomeDispatchingCell item in _CellList)
            {
                item.SetData(null, ShowChangeChaPage);
            }

            RefreshBingLi();

            var color = Singleton<HomeSvc>.Instance.GetColorNameByLeague(mData.League, mData.NickName);
            var str = Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.HomeDispatchStr);
            string desc = string.Format(str, color);
            _DescText.text = desc;
        }
        else
        {
            _DispatchGo.SetActive(false);
            _DispatchingGo.SetActive(true);

            // In-progress view: dispatched characters fill slots in list order, and entries beyond
            // the slot count are not shown.
            List<CharacterEntity> list = Singleton<HomeSvc>.Instance.GetDispatchingCharEntityList();
            int idx = 0;
            foreach (HomeDispatchingCell item in _CellList)
            {
                if (idx >= list.Count)
                {
                    break;
                }
                item.SetData(list[idx], ShowChangeChaPage);
                ++idx;
            }

            RefreshBingLi();

            // Here the description names the player from HomeSvc, not from mData; if none is
            // returned the text is left unchanged.
            var player = Singleton<HomeSvc>.Instance.GetBeDispatchingPlayer();
            if (player != null)
            {
                var color = Singleton<HomeSvc>.Instance.GetColorNameByLeague(player.League, player.NickName);
                var str = Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.HomeDispatchStr);
                string desc = string.Format(str, color);
                _DescText.text = desc;
            }

            // Runs SecondUpdate at once and then every second until Exit cancels it.
            this.InvokeRepeating("SecondUpdate", 0.0f, 1.0f);
        }
    }
    public override void Exit()
    {
        // Stops the countdown before the base exit; in the editing view nothing was scheduled, so
        // the cancel has no effect.
        this.CancelInvoke("SecondUpdate");

        base.Exit();
    }
    /// <summary>
    /// Sums CalculateBingLi over occupied slots only and formats the total into the configured
    /// string; for example, characters worth 120 and 80 give 200.
    /// </summary>
    private void RefreshBingLi()
    {
        int totalBingLi = 0;
        foreach (HomeDispatchingCell item in _CellList)
        {
            CharacterEntity entity = item.GetCharEntity();
            if (entity != null)
            {
                totalBingLi += entity.CalculateBingLi();
            }
        }
        var str = Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.HomeDispatchTotalBingLiStr);
        String desc = string.Format(str, totalBingLi);
        _BingLiTotalCntText.text = desc;
    }
    /// <summary>
    /// Builds the ChaId list of occupied slots in slot order, skipping empty ones; this is the list
    /// sent to the server.
    /// </summary>
    public List<int> GetDispatchingCharList()
    {
        List<int> list = new List<int>();
        foreach (HomeDispatchingCell item in _CellList)
        {
            if (item.GetCharEntity() != null)
            {
                list.Add(item.GetCharEntity().ChaId);
            }
        }
        return list;
    }
    /// <summary>
    /// Scans every slot for a matching ChaId; auto-fill uses it so a character is never placed
    /// twice.
    /// </summary>
    public bool IsDispatchingChar(int charId)
    {
        bool value = false;
        foreach (HomeDispatchingCell item in _CellList)
        {
            if (item.GetCharEntity() != null)
            {
                if (item.GetCharEntity().ChaId == charId)
                {
                    value = true;
                }
            }
        }
        return value;
    }
    public void OnDispatchBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        List<int> charList = GetDispatchingCharList();

        // An empty selection is stopped on the client with a toast, and no request is sent.
        if (charList.Count <= 0)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.HomeDispatchNoCharacter);
            return;
        }

        // The loading overlay is hidden first thing in the response, on both the success path and
        // the error path.
        AppEnv.Instance.TopGUI.ShowLoading(10.0f, 0.5f);
        Singleton<HomeSvc>.Instance.ReqPaiQian(mData.TarPlayerId, charList, (SC_Hometown_PaiQian protobuf) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
            if (ErrInfo.CheckIsSucc(protobuf.ErrCode))
            {
                // On success, opens the send-out page and closes this one.
                var page = HomeScene.GetCurScene<HomeScene>().GetUIManager().Show<HomeLittleGuideChuZhenPage>(null, HomeUIManager.EPageContent.Bottom);
                this.Exit();
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protobuf.ErrCode);
            }
        }
        );
    }
    public void OnColseBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        this.Exit();
    }
    public void OnAutoBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        // Candidates come from HomeSvc; if there are none, a toast is shown and the slots are left
        // untouched.
        List<CharacterEntity> list = Singleton<HomeSvc>.Instance.GetCanDispatchCharEntityList();

        if (list.Count <= 0)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.HomeDispatchAllCharacterDispatched);
            return;
        }

        // Each empty slot gets the first candidate not already in a slot. Because
        // IsDispatchingChar rereads the cells, a character just placed is skipped for the next
        // slot. For example, slots [A, empty, empty] with candidates [A, B, C] end as [A, B, C].
        foreach (HomeDispatchingCell item in _CellList)
        {
            if (item.GetCharEntity() == null)
            {
                foreach (CharacterEntity chaItem in list)
                {
                    if (IsDispatchingChar(chaItem.ChaId) == false)
                    {
                        item.SetData(chaItem, ShowChangeChaPage);
                        break;
                    }
                }
            }
        }

        RefreshBingLi();
    }
    /// <summary>
    /// Passes the ids now in slots to the chooser, with ChangeChaCallback as the way back.
    /// </summary>
    public void ShowChangeChaPage()
    {
        List<int> dispatchingList = new List<int>();
        foreach (var item in _CellList)
        {
            CharacterEntity entity = item.GetCharEntity();
            if (entity != null)
            {
                dispatchingList.Add(entity.ChaId);
            }
        }
        HomeDispatchChangeChaData data = new HomeDispatchChangeChaData()
        {
            DispatchingList = dispatchingList,
            Cb = ChangeChaCallback,
        };
        var page = HomeScene.GetCurScene<HomeScene>().GetUIManager().Show<HomeDispatchChangeChaPage>(data, HomeUIManager.EPageContent.Bottom);
    }
    /// <summary>
    /// Replaces the whole selection: all slots are emptied, then ids are placed from the first slot
    /// onward. An id HomeSvc can't resolve leaves its slot empty but still uses it up, and ids
    /// beyond the slot count are dropped.
    /// </summary>
    private void ChangeChaCallback(List<int> list)
    {
        // clear 
        foreach (HomeDispatchingCell item in _CellList)
        {
            item.SetData(null, ShowChangeChaPage);
        }

        int idx = 0;
        foreach (HomeDispatchingCell item in _CellList)
        {
            if (idx >= list.Count)
            {
                break;
            }

            CharacterEntity entity = Singleton<HomeSvc>.Instance.GetCharacterEntity(list[idx]);
            if (entity != null)
            {
                item.SetData(entity, ShowChangeChaPage);
            }
            ++idx;
        }

        RefreshBingLi();
    }


    // dispatcheding view
    public void OnQuickFinishDispatchBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        int price = Singleton<HomeSvc>.Instance.GetQuickFinishPrice();
        // Only the confirm action settles; the cancel action is null.
        HomeScene.GetCurScene<HomeScene>().GetUIManager().TwoTimesConfirmationDiamondBox(
            22,
            price,
            () =>
            {
                ReqQuickFinishDispatch();
            },
            null,
            this.transform);
    }
    public void ReqQuickFinishDispatch()
    {
        SettlePaiQian();
    }
    /// <summary>
    /// Both timestamps are read as DateTime ticks, so allTime is the full duration and dTime is the
    /// time left until TimeSvc.Now. Hours come from TotalHours, so 1 day 2 h 5 m 9 s left shows
    /// 26:05:09. For a 600 s dispatch with 150 s left, the progress bar gets 450 of 600.
    /// </summary>
    private void SecondUpdate()
    {
        long startTimestamp = Singleton<HomeSvc>.Instance.GetDispatchStartTimestamp();
        long endTimestamp = Singleton<HomeSvc>.Instance.GetDispatchFinishTimestamp();
        DateTime startTime = new DateTime(startTimestamp);
        DateTime endTime = new DateTime(endTimestamp);
        TimeSpan allTime = endTime - startTime;
        var dTime = endTime - Singleton<TimeSvc>.Instance.Now();

        _CountDownText.text = string.Format("{0:00}:{1:00}:{2:00}", (int)dTime.TotalHours, dTime.Minutes, dTime.Seconds);
        _ProgressViewScript.SetData((float)(allTime.TotalSeconds - dTime.TotalSeconds), (float)allTime.TotalSeconds);

        // When the time runs out the page only closes; it does not settle.
        if (dTime.TotalSeconds <= 0)
        {
            Exit();
        }
    }
    /// <summary>
    /// Asks the server to settle. A successful call opens the reward page with Awards or the fail
    /// page, depending on IsSucc, then broadcasts UpdateItem; an error code only shows a toast.
    /// </summary>
    public void SettlePaiQian()
    {
        AppEnv.Instance.TopGUI.ShowLoading(10.0f, 0.5f);
        Singleton<HomeSvc>.Instance.ReqSettlePaiQian((SC_Hometown_SettlePaiQian protobuf) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
            if (ErrInfo.CheckIsSucc(protobuf.ErrCode))
            {
                if (protobuf.IsSucc)
                {
                    HomeLittleGuideChuZhenSucceedData data = new HomeLittleGuideChuZhenSucceedData()
                    {
                        Awards = protobuf.Awards,
                    };
                    var page = HomeScene.GetCurScene<HomeScene>().GetUIManager().Show<HomeLittleGuideChuZhenSucceedPage>(data, HomeUIManager.EPageContent.Bottom);
                }
                else
                {
                    var page = HomeScene.GetCurScene<HomeScene>().GetUIManager().Show<HomeLittleGuideChuZhenFailPage>(null, HomeUIManager.EPageContent.Bottom);
                }

                Singleton<HomeNotificationCenter>.Instance.Dispatch(EHomeEventId.UpdateItem, null);
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protobuf.ErrCode);
            }
        });
    }
}
