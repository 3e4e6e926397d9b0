/*
 * Draws one row of the mail list. The row listens for mail-data changes from Start to OnDestroy
 * and redraws only when the changed mail has its own id. SetData stores the entity and the click
 * callback from the list page, then draws the icon, the "from" title, the receive time, a short
 * content preview and the attachment names. Reply opens the write-mail page addressed to the
 * sender. Delete first asks for confirmation and is refused while attachments can still be
 * claimed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Acme.Client.Entities;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

class MailItemScript : MonoBehaviour
{
    public RectTransform _HeadContent;
    public GameObject _UnreadSign;
    public Text _TitleText;
    public Text _TimeText;
    public Text _ContentText;

    public Button _ReplyBtn;

    public MailEntity MailEntity { get; private set; }

    private Action<MailEntity> mOnClick_Cb;

    void Start()
    {
        Singleton<MailSvc>.Instance.Event_MailDataChanged += Instance_Event_MailDataChanged;
    }

    void OnDestroy()
    {
        Singleton<MailSvc>.Instance.Event_MailDataChanged -= Instance_Event_MailDataChanged;
    }

    void Instance_Event_MailDataChanged(MailEntity mail)
    {
        // MailEntity stays null until SetData runs, so events that arrive earlier are ignored.
        if (MailEntity != null && MailEntity.MailId == mail.MailId)
        {
            Refresh();
        }
    }

    public void SetData(MailEntity mailEntity, Action<MailEntity> cb)
    {
        MailEntity = mailEntity;
        mOnClick_Cb = cb;
        Refresh();
    }

    public void OnOpenBtnClicked()
    {
        // With no callback set, clicking the row does nothing.
        if (mOnClick_Cb != null)
        {
            mOnClick_Cb.Invoke(MailEntity);
        }
    }

    public void OnReplyBtnClicked()
    {
        RectTransform parent = CmtSceneScript.Instance.TopPageRoot;
        // The sender id is passed as the page argument; WriteMailPageScript casts it back to a
        // string as the recipient.
        CmtSceneScript.Instance.PageContainer.ShowPage((int)EPageId.WriteMailPage, MailEntity.SenderId, parent);
    }

    public void OnDelBtnClicked()
    {
        // Delete is passed as the action that runs when the user confirms.
        AppEnv.Instance.TopGUI.TwoTimesConfirmationBox(5, Delete, null);
    }

    void Delete()
    {
        // Mail that still has claimable attachments cannot be deleted; a toast explains this
        // instead.
        if (MailEntity.CanExtract)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowToast(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.MailHaveTCList));
            return;
        }

        AppEnv.Instance.TopGUI.ShowLoading();
        // The row does not remove itself here; the callback only hides the loading overlay.
        Singleton<MailSvc>.Instance.ReqRemoveMails(new List<string>() { MailEntity.MailId }, () =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    void Refresh()
    {
        _HeadContent.DestroyChildren();
        // Friend mail shows the sender's head; other mail uses a system icon, which differs
        // between unread and read.
        if (MailEntity.MailType == Mail_MailType.MailType_Friend)
        {
            Singleton<HelpSvc>.Instance.AddHead(_HeadContent).SetHead(MailEntity.SenderHeadId);
        }
        else
        {
            string name = MailEntity.MailStatus == Mail_MailStatus.Status_UnRead ? "Textures/UI/MailPage/Mail_SysMailIcon" : "Textures/UI/MailPage/Mail_SysMailIcon2";
            Singleton<HelpSvc>.Instance.AddHead(_HeadContent).SetHead(Resources.Load<Sprite>(name));
        }

        _ReplyBtn.gameObject.SetActive(MailEntity.MailType == Mail_MailType.MailType_Friend);

        StringBuilder ContentStr = new StringBuilder();
        string _sendername = string.Empty;
        string _content = string.Empty;

        MailTemplateInfo templateinfo = Singleton<MailTemplateCfgCollection>.Instance.GetCfgRow(MailEntity.MailTemplateId);

        if (templateinfo == null)
        {
            _sendername = MailEntity.SenderName;
            _content = MailEntity.Content;
        }

        else
        {
            // Template mail with no sender id shows the template's default sender name.
            if (string.IsNullOrEmpty(MailEntity.SenderId))
            {
                _sendername = templateinfo.DefaultSenderName;
            }
            else
            {
                _sendername = MailEntity.SenderName;
            }

            string[] contentArgs = MailEntity.ContentArgs.Split(',');
            _content = templateinfo.GetContent(contentArgs);
        }

        _TitleText.text = string.Format(RichString.来自X的邮件, _sendername);
        // RcvTimestamp goes into the DateTime(long) constructor, so it is read as ticks.
        _TimeText.text = new DateTime(MailEntity.RcvTimestamp).ToString("yyyy/MM/dd/HH:mm");

        // Content of 15 or more characters is cut to its first 15 followed by "..."; a
        // 20-character text keeps 15, and text of exactly 15 also gets "...".
        if (_content.Length >= 15)
        {
            ContentStr.Append(_content.Substring(0, 15));
            ContentStr.Append("...");
        }
        else
        {
            ContentStr.Append(_content);
        }

        if (MailEntity.TCList.Count > 0)
        {
            ContentStr.Append("\n");
            // Attachment names are joined with commas. Ids with no item config are skipped, and
            // isFirst is cleared only after a name is written, so no stray comma appears.
            bool isFirst = true;
            foreach (var tc in MailEntity.TCList)
            {
                var item = Singleton<ItemCfgCollection>.Instance.GetCfgRow(tc.Tid);
                if (item != null)
                {
                    if (!isFirst)
                    {
                        ContentStr.Append(",");
                    }
                    ContentStr.Append(item.VisibleName);
                    isFirst = false;
                }
            }
        }

        _ContentText.text = ContentStr.ToString();

        // The unread marker shows only for Status_UnRead.
        _UnreadSign.SetActive(MailEntity.MailStatus == Mail_MailStatus.Status_UnRead);

    }
}
