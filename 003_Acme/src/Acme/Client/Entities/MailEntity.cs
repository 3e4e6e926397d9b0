/*
 * Client-side model of one mail, filled from the Mail_MailData protocol message and converted back
 * into it. Deserialize copies every field, including the attachment list as TidCnt entries, while
 * Serialize builds a fresh message from the current state. Status changes made through
 * SetMailStatus or SetMailExtracted notify MailSvc so that views can refresh. Values set by
 * Deserialize do not raise that event.
 */
using System.Collections.Generic;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Client.Rich.Def;
using Acme.Client.Rich;

namespace Acme.Client.Entities
{
    public class MailEntity : IProtoSerializable
    {
        /// <summary>
        /// Builds the entity directly from a server message by delegating to Deserialize.
        /// </summary>
        public MailEntity(Mail_MailData rawData)
        {
            Deserialize(rawData);
        }
    
        public Mail_MailStatus MailStatus { get; private set; }
        public string MailId;
        public string SenderId;
        public string SenderName;
        public int SenderHeadId;
        public long RcvTimestamp;
        public Mail_MailType MailType;
        public string Title;
        public string Content;
    
        private int mMailTemplateId;
        public int MailTemplateId { get { return mMailTemplateId; } }
    
        private string mTitleArgs;
        public string TitleArgs { get { return mTitleArgs; } }
    
        public string mContentArgs;
        public string ContentArgs { get { return mContentArgs; } }
    
        /// <summary>
        /// Attachments as item tid and count pairs, cleared and refilled on each Deserialize.
        /// </summary>
        private List<TidCnt> mTCList = new List<TidCnt>();
        public List<TidCnt> TCList { get { return mTCList; } }
    
        public bool IsPickedUp = false;
        /// <summary>
        /// True only while attachments exist and have not been picked up. For example, two
        /// attachments with IsPickedUp false gives true.
        /// </summary>
        public bool CanExtract => !IsPickedUp && mTCList.Count > 0;

        /// <summary>
        /// Skips both the assignment and the change event when the status is unchanged, so repeated
        /// calls with the same status notify only once.
        /// </summary>
        public void SetMailStatus(Mail_MailStatus status)
        {
            if (this.MailStatus == status)
                return;
    
            this.MailStatus = status;
    
            Singleton<MailSvc>.Instance.Raise_Event_MailDataChanged(this);
        }
    
        /// <summary>
        /// Unlike SetMailStatus, this always raises the change event, even when the mail was
        /// already read and picked up.
        /// </summary>
        public void SetMailExtracted()
        {
            this.MailStatus = Mail_MailStatus.Status_Readed;
            this.IsPickedUp = true;
    
            Singleton<MailSvc>.Instance.Raise_Event_MailDataChanged(this);
        }

        /// <summary>
        /// rawData must be a Mail_MailData. TCList is cleared first, so re-applying a message
        /// replaces the attachments instead of appending to them.
        /// </summary>
        public void Deserialize(object rawData)
        {
            var data = rawData as Mail_MailData;
            this.MailId = data.MailId;
            this.SenderId = data.SenderId;
            this.SenderName = data.SenderName;
            this.SenderHeadId = data.SenderHeadId;
    
            this.RcvTimestamp = data.RcvTimestamp;
            this.MailType = data.MailType;
            this.Title = data.Title;
    
            this.MailStatus = data.MailStatus;
            this.Content = data.Content;
    
            this.TCList.Clear();
            foreach (var one in data.TCList)
            {
                this.TCList.Add(new TidCnt {Tid = one.Tid, Cnt = one.Cnt});
            }
    
            this.IsPickedUp = data.IsPickedup;
            this.mMailTemplateId = data.MailTemplateId;
            this.mTitleArgs = data.TitleArgs;
            this.mContentArgs = data.ContentArgs;
        }

        /// <summary>
        /// Returns a new message on each call, with attachments copied as TC entries in list order.
        /// </summary>
        public object Serialize()
        {
            var data = new Mail_MailData();
            data.MailId = this.MailId;
            data.SenderId = this.SenderId;
            data.SenderName = this.SenderName;
            data.SenderHeadId = this.SenderHeadId;
    
            data.RcvTimestamp = this.RcvTimestamp;
            data.MailType = this.MailType;
            data.Title = this.Title;
    
            data.MailStatus = this.MailStatus;
            data.Content = this.Content;
    
            foreach (var one in this.TCList)
            {
                data.TCList.Add(new TC {Tid = one.Tid, Cnt = one.Cnt});
            }
    
            data.IsPickedup = this.IsPickedUp;
            data.MailTemplateId = this.mMailTemplateId;
            data.TitleArgs = this.mTitleArgs;
            data.ContentArgs = this.mContentArgs;
    
            return data;
        }
    }
}
