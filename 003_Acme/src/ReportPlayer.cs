/*
 * Collects a report against another player through reason toggles labeled from REASONS, a message
 * field capped at 30 characters, and a report button. The text is built as "[reason]message",
 * turned into a URL by PlayerSvc and sent by a coroutine. On success the coroutine shows a toast
 * and raises the reported event. The callback from SetData runs whether or not the request
 * succeeded, and SetData must run before a report is sent.
 */
using Acme.Server.Common;
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using AcmeFramework;
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

class ReportPlayer : RectTransformBaseScript
{
    [SerializeField]
    private Text _PlayerName;
    [SerializeField]
    private Toggle[] _ReasonToggles;
    [SerializeField]
    public InputField _MessageInputField;

    public static string[] REASONS = new String[] { "不文明发言", "恶意违反规则", "故意拖时间"};

    private Acme.Client.Entities.PlayerEntity mBeReportPlayer;

    private Action mCb;
    protected override void Start()
    {
        base.Start();

        // Toggles are labeled by index, so _ReasonToggles needs at least REASONS.Length entries.
        for(int i=0; i<REASONS.Length; i++)
        {
            _ReasonToggles[i].GetComponentInChildren<Text>().text = REASONS[i];
        }

        _MessageInputField.characterLimit = 30;
    }

    public void SetData(PlayerEntity player, Action cb)
    {
        mBeReportPlayer = player;
        mCb = cb;

        _PlayerName.text = player.NickName;
    }

    public void OnReportBtnClicked()
    {
        string reason = GetReason();
        string desc = _MessageInputField.text.Trim();

        // The report is refused only when no reason toggle is on and nothing but whitespace was
        // typed.
        if (reason == "无" && string.IsNullOrEmpty(desc))
        {
            AppEnv.Instance.ShowToast(RichString.请填写举报理由);
            return;
        }

        // The first reason with text "abc" gives "[" plus that toggle's label plus "]abc".
        string message = string.Format("[{0}]{1}", GetReason(), desc);

        var url = Singleton<PlayerSvc>.Instance.GetReportUrl(Singleton<PlayerSvc>.Instance.Player, mBeReportPlayer, message);
        StartCoroutine(Report(url, mBeReportPlayer));
    }

    IEnumerator Report(string url, PlayerEntity beReportPlayer)
    {
        AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);

        WWW getData = new WWW(url);
        yield return getData;
        // A null error counts as success; a failure shows no toast, but the callback and overlay
        // hiding still run.
        if (getData.error == null)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowToast(RichString.举报成功);
            Singleton<PlayerSvc>.Instance.RaisePlayerIsReported(beReportPlayer);
        }

        if (mCb != null)
        {
            mCb();
        }

        AppEnv.Instance.TopGUI.HideLoading();
    }

    /// <summary>
    /// Returns the label text of the first toggle that is on, or else the fallback string that
    /// OnReportBtnClicked checks for.
    /// </summary>
    string GetReason()
    {
         foreach (var v in _ReasonToggles)
        {
            if (v.isOn)
            {
                return v.GetComponentInChildren<Text>().text;
            }
        }
        return "无";
    }
}
