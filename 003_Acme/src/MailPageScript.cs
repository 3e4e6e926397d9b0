/*
 * Lists all mail from the mail service. Entering the page subscribes to mail-count changes and
 * builds the list, and exiting unsubscribes; each count change rebuilds every row. Rows report
 * clicks to Cb_OnMailItemClicked, which opens the detail popup and marks unread mail as read.
 * Buttons also clear garbage mail and claim the attachments of every mail.
 */
using System.Collections.Generic;
using System.Linq;
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

class MailPageScript : CmtPageBaseScript
{
    #region  被动属性设置

    public RectTransform MailContent;
    public MailItemScript MailItem;
    public MailDetailsPageScript MailDetailsPagePrefab;
    public RectTransform MailPanel;
    public Toggle MailToggle;

    #endregion


    List<MailEntity> mDataList;

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        Singleton<MailSvc>.Instance.Event_MailCntChanged += OnMailCountChanged;
        Refresh();
    }

    protected override void ExitPage()
    {
        Singleton<MailSvc>.Instance.Event_MailCntChanged -= OnMailCountChanged;
        base.ExitPage();
    }

    public void Refresh()
    {
        // Unread mail is keyed by twice its timestamp, so it sorts ahead of read mail unless a
        // read timestamp exceeds that double; for example, unread at 100 (key 200) comes before
        // read at 150. Within each group, newer mail comes first.
        mDataList = Singleton<MailSvc>.Instance.MailPool.MailList.OrderByDescending(x => x.MailStatus == Mail_MailStatus.Status_UnRead ? x.RcvTimestamp * 2 : x.RcvTimestamp).ToList();
        // The whole list is rebuilt from scratch each time.
        MailContent.DestroyChildren();

        foreach (var item in mDataList)
        {
            MailItemScript itemScript = GameObject.Instantiate(MailItem);
            itemScript.transform.SetParent(MailContent, false);
            itemScript.SetData(item, Cb_OnMailItemClicked);
        }
    }

    public override int GetPageId()
    {
        return (int)EPageId.MailPage;
    }

    public void OnRemoveGarbageMailsBtnClicked()
    {
        AppEnv.Instance.TopGUI.ShowLoading();
        Singleton<MailSvc>.Instance.ReqRemoveGarbageMails(() =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    public void OnExtractAllBtnClicked()
    {
        // Claimable attachments are gathered from the list as of the last Refresh, before the
        // request is sent; the reward popup appears only if this gathered list is not empty.
        List<TC> tcList = new List<TC>();
        foreach (var mail in mDataList)
        {
            if (mail.CanExtract)
            {
                foreach (var tc in mail.TCList)
                {
                    tcList.Add(new TC()
                    {
                        Tid = tc.Tid,
                        Cnt = tc.Cnt
                    });
                }
            }
        }

        AppEnv.Instance.TopGUI.ShowLoading();

        Singleton<MailSvc>.Instance.ReqExtractAll(() =>
        {
            if (tcList.Count > 0)
            {
                CmtSceneScript.Instance.ShowReceiveItem(tcList);
            }

            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    public void OnToggleValueChanged()
    {
        // The panel is visible exactly while the toggle is on.
        MailPanel.gameObject.SetActive(MailToggle.isOn);
    }

    public void Cb_OnMailItemClicked(MailEntity mailEntity)
    {
        var detailsPage = CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab(MailDetailsPagePrefab.gameObject).GetComponent<MailDetailsPageScript>();
        detailsPage.SetData(mailEntity);
        // The status is changed locally before the server is told, and only for mail that was
        // unread.
        if (mailEntity.MailStatus == Mail_MailStatus.Status_UnRead)
        {
            mailEntity.SetMailStatus(Mail_MailStatus.Status_Readed);
            Singleton<MailSvc>.Instance.ReqReaded(mailEntity.MailId);
        }
    }

    void OnMailCountChanged()
    {
        Refresh();
    }
}
