/*
 * Holds the client's mail list in display order and merges incoming mail by id, so a mail received
 * twice is refreshed in place rather than duplicated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Client.Rich;

namespace Acme.Client.Entities
{
    public class MailPool
    {
        public List<MailEntity> MailList = new List<MailEntity>();
    
        public void Clear() => MailList.Clear();
    
        /// <summary>
        /// Linear search by id that returns the first match, or null.
        /// </summary>
        public MailEntity GetMail(string mailId)
        {
            foreach (var one in MailList)
            {
                if (one.MailId == mailId)
                    return one;
            }
    
            return null;
        }
    
        /// <summary>
        /// A known id keeps its list position and only refreshes its fields. A new mail goes to the
        /// front when toHead is set, otherwise to the end.
        /// </summary>
        public void AddMail(Mail_MailData mailData, bool toHead)
        {
            var mail = GetMail(mailData.MailId);
            if (mail != null)
            {
                mail.Deserialize(mailData);
                return;
            }
    
            mail = new MailEntity(mailData);
    
            if (toHead)
                MailList.Insert(0, mail);
            else
                MailList.Add(mail);
        }
    
        public void RemoveMail(string mailId)
        {
            var removeOne = GetMail(mailId);
            if (removeOne != null)
                MailList.Remove(removeOne);
        }
    
        /// <summary>
        /// Counts mails whose status is unread, with no caching, so the value reflects the list at
        /// call time.
        /// </summary>
        public int GetUnReadMailCnt()
        {
            var cnt = MailList.Where(x => x.MailStatus == Mail_MailStatus.Status_UnRead).Count();
            return cnt;
        }
    }
}
