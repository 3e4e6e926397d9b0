/*
 * Shows one defence record: the time, whether the attacker from FromPlayer succeeded, and buttons
 * to answer that player. A peace gift is offered after a success and a taunt gift after a failure,
 * and both are enabled only while a gift to that player is allowed. The attack button follows
 * IsCanCapture; it is checked again on each CaptureResult event and once more on click. The cell
 * subscribes in Awake and unsubscribes in OnDestroy, so its listener lasts as long as its
 * GameObject.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using AcmeFramework;
using Acme.Configs.Rich;
using Acme.Client.Entities;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using Acme.Client.Svc;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich.Mgr;

public class HomeDefRecordCell : MonoBehaviour
{
    [SerializeField]
    Text _ContentText;
    [SerializeField]
    Text _TimeText;
    [SerializeField]
    Button _PeaceBtn;
    [SerializeField]
    Button _TauntBtn;
    [SerializeField]
    Button _AtkBtn;

    HomeAtkDefRecordModel mData;
    /// <summary>
    /// Called after the attacker's hometown data request in OnAtkBtnClicked returns.
    /// </summary>
    Action mCb;

    private void Awake()
    {
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.CaptureResult, OnCaptureResult);
    }

    private void OnDestroy()
    {
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.CaptureResult, OnCaptureResult);
    }

    /// <summary>
    /// Must be called before any button is used, since every handler reads mData.
    /// </summary>
    public void SetData(HomeAtkDefRecordModel data, Action cb)
    {
        mData = data;
        mCb = cb;
        Initialize();
    }

    void Initialize()
    {
        DateTime time = new DateTime(mData.Timestamp);
        // The timestamp becomes a DateTime and is shown between dash runs as month/day and
        // hour:minute.
        string timeStr = string.Format("————————— {0} ————————", time.ToString("MM/dd  HH:mm"));
        _TimeText.text = timeStr;

        // The attacker's name is coloured by league and placed into the success or failure text
        // from the client string config.
        string atkPlayerName = Singleton<HomeSvc>.Instance.GetColorNameByLeague(mData.FromPlayer.League, mData.FromPlayer.NickName);
        string content = string.Empty;
        if (mData.IsSucceed())
        {
            content = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.HomeDefRecordCellSucceed), atkPlayerName);
        }
        else
        {
            content = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.HomeDefRecordCellFail), atkPlayerName);
        }
        _ContentText.text = content;

        bool can = Singleton<HomeSvc>.Instance.IsCanGiveGift(mData.FromPlayer.PlayerId);
        _PeaceBtn.interactable = can;
        _TauntBtn.interactable = can;

        // Exactly one of the peace and taunt buttons is visible: peace after a success, taunt
        // after a failure.
        _PeaceBtn.gameObject.SetActive(mData.IsSucceed());
        _TauntBtn.gameObject.SetActive(!mData.IsSucceed());

        bool can2 = Singleton<HomeSvc>.Instance.IsCanCapture(mData.FromPlayer.PlayerId);
        _AtkBtn.interactable = can2;
    }

    public void OnPeaceBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        int giftPlayerCnt = Singleton<HomeSvc>.Instance.GetGiftPlayerCnt();
        // Limits how many players gifts can go to, read from the global config key
        // "HomeGitfPlayerMaxCnt". For example, with a limit of 5 and 5 players already sent to,
        // the toast is shown and no request is made.
        int giftPlayerMaxCnt = Singleton<GlobalCfgCollection>.Instance.GetInfoByKey("HomeGitfPlayerMaxCnt").GetVal<int>();
        if (giftPlayerCnt >= giftPlayerMaxCnt)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.HomeGiftMaxCnt);
            return;
        }

        AppEnv.Instance.TopGUI.ShowLoading();
        Singleton<HomeSvc>.Instance.ReqGiveGift(mData.FromPlayer.PlayerId, HomeGiftRecordModel.PEACE, (SC_Hometown_GiveGift protobuf) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();

            // On a successful reply both gift buttons are disabled, so only one gift is sent per
            // record.
            if (ErrInfo.CheckIsSucc(protobuf.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.HomeHadSend);
                _PeaceBtn.interactable = false;
                _TauntBtn.interactable = false;
            }

            return;
        });
    }

    public void OnTauntBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        // Follows the same limit check as OnPeaceBtnClicked, but sends a TAUNT gift.
        int giftPlayerCnt = Singleton<HomeSvc>.Instance.GetGiftPlayerCnt();
        int giftPlayerMaxCnt = Singleton<GlobalCfgCollection>.Instance.GetInfoByKey("HomeGitfPlayerMaxCnt").GetVal<int>();
        if (giftPlayerCnt >= giftPlayerMaxCnt)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.HomeGiftMaxCnt);
            return;
        }

        AppEnv.Instance.TopGUI.ShowLoading();
        Singleton<HomeSvc>.Instance.ReqGiveGift(mData.FromPlayer.PlayerId, HomeGiftRecordModel.TAUNT, (SC_Hometown_GiveGift protobuf) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();

            if (ErrInfo.CheckIsSucc(protobuf.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.HomeHadSend);
                _PeaceBtn.interactable = false;
                _TauntBtn.interactable = false;
            }

            return;
        });
    }

    public void OnAtkBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        // Capture is checked again here because the button's state may be older than the player's
        // current state.
        bool can = Singleton<HomeSvc>.Instance.IsCanCapture(mData.FromPlayer.PlayerId);
        if (!can)
        {
            return;
        }

        AppEnv.Instance.TopGUI.ShowLoading();

        Singleton<HomeSvc>.Instance.ReqGetPlayerHometownData(mData.FromPlayer.PlayerId, (SC_Hometown_GetPlayerHometownData protobuf) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();

            if (ErrInfo.CheckIsSucc(protobuf.ErrCode))
            {
                
            }

            // The callback runs once the reply arrives, whatever its error code.
            if (mCb != null)
            {
                mCb();
            }

            return;
        });
    }

    /// <summary>
    /// Any capture result may change whether this attacker can be captured, so the attack button is
    /// re-checked.
    /// </summary>
    void OnCaptureResult(EventBaseData data)
    {
        bool can = Singleton<HomeSvc>.Instance.IsCanCapture(mData.FromPlayer.PlayerId);
        _AtkBtn.interactable = can;
    }
}
