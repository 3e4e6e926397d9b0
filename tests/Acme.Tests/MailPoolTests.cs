using System.Linq;
using Acme.Client.Entities;
using Acme.Protoes;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The rules of the mail pool that the mail page lists and the lobby's badge counts: a mail the list
    /// or a push brings again is refreshed in place, a pushed new mail goes first.
    /// </summary>
    public class MailPoolTests
    {
        static Mail_MailData Mail(string id, Mail_MailStatus status, int attachments)
        {
            var data = new Mail_MailData { MailId = id, MailStatus = status, MailType = Mail_MailType.MailType_Sys };
            for (int i = 0; i < attachments; i++) data.TCList.Add(new TC { Tid = 16777220, Cnt = 100 });
            return data;
        }

        [Fact]
        public void AKnownMailIsRefreshedInPlaceAndAPushedNewOneGoesFirst()
        {
            var pool = new MailPool();
            pool.AddMail(Mail("m1", Mail_MailStatus.Status_UnRead, 2), false);
            pool.AddMail(Mail("m2", Mail_MailStatus.Status_UnRead, 0), false);
            pool.AddMail(Mail("m1", Mail_MailStatus.Status_Readed, 2), false);
            pool.AddMail(Mail("m3", Mail_MailStatus.Status_UnRead, 0), true);

            Assert.Equal(new[] { "m3", "m1", "m2" }, pool.MailList.Select(m => m.MailId));
            Assert.Equal(2, pool.MailList[1].TCList.Count);
            Assert.Equal(2, pool.GetUnReadMailCnt());
        }
    }
}
