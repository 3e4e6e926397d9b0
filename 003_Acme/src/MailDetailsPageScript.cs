/*
 * Shows one mail in a popup. SetData stores the entity, then fills the title and body and rebuilds
 * the attachment icons, in that order. Text comes from a mail template when one matches the mail's
 * template id, with arguments split from comma-joined strings; otherwise the mail's raw title and
 * content are used. The single bottom button either claims the attachments or closes the popup,
 * and the popup destroys itself after a successful claim.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acme.Client.Entities;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

class MailDetailsPageScript : PageBase, IDirectedDestroyAble
{
    #region  被动属性设置

    public Text TitleTxt;
    public Text ContentTxt;
    public Text ExtractBtnTxt;
    public Text NoExtractTxt;
    public Transform ItemContent;
    #endregion

    MailEntity mMailEntity;

    SortedDictionary<long, MailEntity> mDataList;

    public void SetData(MailEntity mailEntity)
    {
        mMailEntity = mailEntity;
        RefreshTitleAndContent();
        Refresh();
    }

    public void RefreshTitleAndContent()
    {
        // A null row means the mail has no template, so its own Title and Content are shown
        // unchanged.
        MailTemplateInfo templateinfo = Singleton<MailTemplateCfgCollection>.Instance.GetCfgRow(mMailEntity.MailTemplateId);
        if (templateinfo == null)
        {
            TitleTxt.text = mMailEntity.Title;
            ContentTxt.text = mMailEntity.Content;
        }

        else
        {
            // The arguments arrive as one comma-joined string; for example "Bob,3" becomes two
            // arguments for the template.
            string[] titleArgs = mMailEntity.TitleArgs.Split(',');
            TitleTxt.text = templateinfo.GetTitle(titleArgs);

            string[] contentArgs = mMailEntity.ContentArgs.Split(',');
            ContentTxt.text = templateinfo.GetContent(contentArgs);
        }
    }

    public void Refresh()
    {
        ItemContent.DestroyChildren();
        foreach (var tc in mMailEntity.TCList)
        {
            Singleton<HelpSvc>.Instance.AddItem(ItemContent).SetData(tc.Tid, tc.Cnt);
        }

        // The "no attachment" text is shown only when the attachment list is empty.
        NoExtractTxt.gameObject.SetActive(mMailEntity.TCList.Count <= 0);
        // Icons are grayed only when there are attachments and they have already been picked up.
        ItemContent.SetGray(mMailEntity.TCList.Count > 0 && mMailEntity.IsPickedUp);

        ExtractBtnTxt.text =  mMailEntity.CanExtract ? RichString.领取 : RichString.关闭;
    }

    public void OnExtractBtnClicked()
    {
        // When nothing can be claimed, the button works as a close button.
        if (!mMailEntity.CanExtract)
        {
            DirectedDestroy();
            return;
        }

        // The list is copied before the request, and the callback shows this copy in the reward
        // popup.
        List<TC> tmpList = mMailEntity.TCList.ConvertAll(item => new TC()
        {
            Tid = item.Tid,
            Cnt = item.Cnt
        });

        AppEnv.Instance.TopGUI.ShowLoading();

        // The callback refreshes the view, shows the rewards, hides the loading overlay and then
        // destroys the popup, in that order.
        Singleton<MailSvc>.Instance.ReqExtractAttachment(mMailEntity.MailId,
            () =>
            {
                Refresh();
                CmtSceneScript.Instance.ShowReceiveItem(tmpList);
                AppEnv.Instance.TopGUI.HideLoading();
                DirectedDestroy();
            }
            );
    }

    public void DirectedDestroy()
    {
        GameObject.Destroy(this.gameObject);
    }

    public override void Register()
    {
    }

    public override void UnRegister()
    {
    }
}
