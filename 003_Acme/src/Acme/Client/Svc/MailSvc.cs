/*
 * Keeps the client's mail cache in step with the server. Each Req method sends one protocol
 * message and stores a callback, and the matching Resp handler registered in Init applies the
 * server's answer to the MailPool, raises change events and then runs that callback. Each request
 * kind has a single callback slot, so a second request of the same kind sent before the first
 * reply replaces the earlier callback, and only the newer one is called. The Resp handlers clear
 * the slot before invoking the callback, which lets the callback send the same request again. New
 * mails pushed by the server arrive through RespRcvNewMails without any request.
 */
using System;
using System.Collections.Generic;

namespace Acme.Client.Svc
{
    internal class MailSvc : Server.Common.Singleton<MailSvc>
    {
        /// <summary>
        /// This is the local cache that every handler reads and updates. Clear empties it but
        /// leaves event subscribers and pending callbacks in place.
        /// </summary>
        private Entities.MailPool mMailPool = new Entities.MailPool();
        public event Action Event_MailCntChanged;
        public event Action<Entities.MailEntity> Event_MailDataChanged;       
        private Action<int> mGetMailListCb = null;
        private Action mRemoveGarbageMailsCb = null;
        private Action mRemoveMailsCb = null;
        private List<String> mTmpList = null;
        private Action<int> mSendMailCb = null;
        private Action mExtractAttachmentCb = null;
        private Action mExtractAllCb = null;
            
        public MailSvc() { }

        public override void Init()
        {
            // Binds each server-to-client command id to its handler; this must run before any Req
            // method so the replies reach these handlers.
            NetSvc.SocketSvcInstance.AddCommand(new Net.Command<Protoes.SC_Mail_GetMailList>(Protoes.CMD_Mail.CMD_SC_Mail_GetMailList, RespGetMailList));
            NetSvc.SocketSvcInstance.AddCommand(new Net.Command<Protoes.SC_Mail_RemoveMails>(Protoes.CMD_Mail.CMD_SC_Mail_RemoveMails, RespRemoveMails));
            NetSvc.SocketSvcInstance.AddCommand(new Net.Command<Protoes.SC_Mail_SendMail>(Protoes.CMD_Mail.CMD_SC_Mail_SendMail, RespSendMail));
            NetSvc.SocketSvcInstance.AddCommand(new Net.Command<Protoes.SC_Mail_ExtractAttachment>(Protoes.CMD_Mail.CMD_SC_Mail_ExtractAttachment, RespExtractAttachment));
            NetSvc.SocketSvcInstance.AddCommand(new Net.Command<Protoes.SC_Mail_ExtractAll>(Protoes.CMD_Mail.CMD_SC_Mail_ExtractAll, RespExtractAll));
            NetSvc.SocketSvcInstance.AddCommand(new Net.Command<Protoes.SC_Mail_RcvNewMails>(Protoes.CMD_Mail.CMD_SC_Mail_RcvNewMails, RespRcvNewMails));
            NetSvc.SocketSvcInstance.AddCommand(new Net.Command<Protoes.SC_Mail_RemoveGarbageMails>(Protoes.CMD_Mail.CMD_SC_Mail_RemoveGarbageMails, RespRemoveGarbageMails));
        }

        public void Clear()
        {
            this.mMailPool.Clear();
        }

        public void Raise_Event_MailCntChanged()
        {
            // The null check skips raising the event when no listener is subscribed, because
            // invoking a null delegate would throw.
            if (this.Event_MailCntChanged != null)
            {
                this.Event_MailCntChanged();
            }
        }

        public void Raise_Event_MailDataChanged(Entities.MailEntity data)
        {
            if (this.Event_MailDataChanged != null)
            {
                this.Event_MailDataChanged(data);
            }
        }

        public Entities.MailPool MailPool
        {
            get { return this.mMailPool; }
        }

        public void ReqReaded(string mailId)
        {            
            Protoes.CS_Mail_Readed proto = new Protoes.CS_Mail_Readed()
            {
                MailId = mailId,
            };
            NetSvc.SocketSvcInstance.SendProtoData(Protoes.CMD_Mail.CMD_CS_Mail_Readed, proto);
        }

        public void ReqGetMailList(Protoes.Mail_MailType type, long timestamp, int cnt, Action<int> cb)
        {
            // Overwrites any callback still waiting from an earlier list request.
            this.mGetMailListCb = cb;
            Protoes.CS_Mail_GetMailList proto = new Protoes.CS_Mail_GetMailList()
            {
                MailType = type,
                NewestTimestamp = timestamp,
                Cnt = cnt,
            };
            NetSvc.SocketSvcInstance.SendProtoData(Protoes.CMD_Mail.CMD_CS_Mail_GetMailList, proto);
        }

        private void RespGetMailList(Net.SocketSvc socketSvc, string cmdId, Protoes.SC_Mail_GetMailList protoData)
        {
            if (Server.Common.Err.ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                // sortMailList is the same List object as protoData.MailDataList, so the loop
                // below walks the sorted order. The comparer puts larger RcvTimestamp first: with
                // x at 100 and y at 200 it returns 1 and places x after y, giving newest to
                // oldest.
                List<Protoes.Mail_MailData> sortMailList = protoData.MailDataList;
                sortMailList.Sort((Protoes.Mail_MailData x, Protoes.Mail_MailData y) =>
                {
                    return y.RcvTimestamp - x.RcvTimestamp >= 0 ? 1 : -1;
                });

                for (int i = 0; i < protoData.MailDataList.Count; ++i)
                {
                    Protoes.Mail_MailData mailData = protoData.MailDataList[i];
                    this.mMailPool.AddMail(mailData, false);
                }
            }

            if (this.mGetMailListCb != null)
            {
                Action<int> cb = this.mGetMailListCb;
                this.mGetMailListCb = null;
                // The callback runs even when ErrCode reports failure, and it then receives
                // whatever TotalCnt the reply carries.
                cb(protoData.TotalCnt);
            }
        }

        public void ReqRemoveGarbageMails(Action cb)
        {
            this.mRemoveGarbageMailsCb = cb;
            Protoes.CS_Mail_RemoveGarbageMails proto = new Protoes.CS_Mail_RemoveGarbageMails()
            {

            };
            NetSvc.SocketSvcInstance.SendProtoData(Protoes.CMD_Mail.CMD_CS_Mail_RemoveGarbageMails, proto);
        }

        private void RespRemoveGarbageMails(Net.SocketSvc socketSvc, string cmdId, Protoes.SC_Mail_RemoveGarbageMails protoData)
        {
            if (Server.Common.Err.ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                // Removes by the id list in the server reply, so only mails the server reports as
                // removed leave the cache.
                foreach (var mailId in protoData.MailIdList)
                {
                    this.mMailPool.RemoveMail(mailId);
                }
                this.Raise_Event_MailCntChanged();
            }

            if (this.mRemoveGarbageMailsCb != null)
            {
                Action cb = this.mRemoveGarbageMailsCb;
                this.mRemoveGarbageMailsCb = null;
                cb();
            }
        }

        public void ReqRemoveMails(List<String> idList, Action cb)
        {
            this.mRemoveMailsCb = cb;
            // The ids are kept because RespRemoveMails removes by this list, not by anything in
            // the reply. The caller's list object is held as is, so changing it before the reply
            // changes what gets removed.
            this.mTmpList = idList;
            Protoes.CS_Mail_RemoveMails proto = new Protoes.CS_Mail_RemoveMails();
            proto.MailIdList.AddRange(idList);
            NetSvc.SocketSvcInstance.SendProtoData(Protoes.CMD_Mail.CMD_CS_Mail_RemoveMails, proto);
        }

        private void RespRemoveMails(Net.SocketSvc socketSvc, string cmdId, Protoes.SC_Mail_RemoveMails protoData)
        {
            if (Server.Common.Err.ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                foreach (var mailId in this.mTmpList)
                {
                    this.mMailPool.RemoveMail(mailId);
                }
                // The remembered list is dropped only on success; on failure it stays until the
                // next ReqRemoveMails replaces it.
                this.mTmpList = null;
                this.Raise_Event_MailCntChanged();
            }

            if (this.mRemoveMailsCb != null)
            {
                Action cb = this.mRemoveMailsCb;
                this.mRemoveMailsCb = null;
                cb();
            }
        }

        public void ReqSendMail(string toPlayerId, string title, string content, Action<int> cb)
        {
            this.mSendMailCb = cb;
            Protoes.CS_Mail_SendMail proto = new Protoes.CS_Mail_SendMail()
            {
                ToPlayerId = toPlayerId,
                Title = title,
                Content = content,
            };
            NetSvc.SocketSvcInstance.SendProtoData(Protoes.CMD_Mail.CMD_CS_Mail_SendMail,proto);
        }

        private void RespSendMail(Net.SocketSvc socketSvc, string cmdId, Protoes.SC_Mail_SendMail protoData)
        {
            if (this.mSendMailCb != null)
            {
                Action<int> cb = this.mSendMailCb;
                this.mSendMailCb = null;
                // Sending a mail changes no local state; the raw ErrCode is passed to the caller
                // to interpret.
                cb(protoData.ErrCode);
            }
        }

        public void ReqExtractAttachment(string mailId, Action cb)
        {
            this.mExtractAttachmentCb = cb;
            Protoes.CS_Mail_ExtractAttachment proto = new Protoes.CS_Mail_ExtractAttachment()
            {
                MailId = mailId
            };
            NetSvc.SocketSvcInstance.SendProtoData(Protoes.CMD_Mail.CMD_CS_Mail_ExtractAttachment, proto);
        }

        private void RespExtractAttachment(Net.SocketSvc socketSvc, string cmdId, Protoes.SC_Mail_ExtractAttachment protoData)
        {
            if (Server.Common.Err.ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                // Looks up the mail named in the reply and marks its attachment extracted. On
                // failure the server error is shown as a toast instead, and the callback runs in
                // both cases.
                Entities.MailEntity mail = this.mMailPool.GetMail(protoData.MailId);
                mail.SetMailExtracted();
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }

            if (this.mExtractAttachmentCb != null)
            {
                Action cb = this.mExtractAttachmentCb;
                this.mExtractAttachmentCb = null;
                cb();
            }
        }

        public void ReqExtractAll(Action cb)
        {
            this.mExtractAllCb = cb;
            Protoes.CS_Mail_ExtractAll proto = new Protoes.CS_Mail_ExtractAll()
            {

            };
            NetSvc.SocketSvcInstance.SendProtoData(Protoes.CMD_Mail.CMD_CS_Mail_ExtractAll, proto);
        }

        private void RespExtractAll(Net.SocketSvc socketSvc, string cmdId, Protoes.SC_Mail_ExtractAll protoData)
        {
            if (Server.Common.Err.ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                foreach (var mailId in protoData.MailIdList)
                {
                    // The reply may name mails that are not loaded into the pool; those are
                    // skipped.
                    Entities.MailEntity mail = this.mMailPool.GetMail(mailId);
                    if (mail != null)
                    {
                        mail.SetMailExtracted();
                    }
                }
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }

            if (this.mExtractAllCb != null)
            {
                Action cb = this.mExtractAllCb;
                this.mExtractAllCb = null;
                cb();
            }
        }

        private void RespRcvNewMails(Net.SocketSvc socketSvc, string cmdId, Protoes.SC_Mail_RcvNewMails protoData)
        {            
            List<Protoes.Mail_MailData> sortMailList = protoData.MailDataList;
            // Uses the same newest-first sort as RespGetMailList. This pushed message gets no
            // ErrCode check.
            sortMailList.Sort((Protoes.Mail_MailData x, Protoes.Mail_MailData y) =>
            {
                return y.RcvTimestamp - x.RcvTimestamp >= 0 ? 1 : -1;
            });

            //服务器返回的列表，没有检查重复添加  
            for (int i = protoData.MailDataList.Count - 1; i >= 0; --i)
            {
                // Walking the sorted list from its end adds the oldest new mail first and the
                // newest last. Each is added with the flag set to true, unlike the false used for
                // fetched lists.
                Protoes.Mail_MailData mailData = protoData.MailDataList[i];
                this.mMailPool.AddMail(mailData, true);
            }

            // Only the count event is raised; listeners of Event_MailDataChanged are not notified
            // by this handler.
            this.Raise_Event_MailCntChanged();
        }
    }
}
