/*
 * Plays an action card that targets an area group. It opens ChooseGroupAreaPage and waits for its
 * callback. Once a group id arrives, it sends the card's entity id and an AreaGroupId parameter to
 * the server through ReqHandActionCard.
 */
using Acme.Server.Common;
using System.Collections.Generic;

using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;

namespace UseCard
{
    class UseActionCardAreaGroup : IUseCard
    {
        public void UseCard(CardModel cardModel)
        {
            FightPageMgr.Instance.Show<ChooseGroupAreaPage>(new UIData.ChooseGroupAreaData((groupId) =>
              {
                  // A group id of -1 ends here, so no request is sent.
                  if (groupId == -1)
                  { return; }

                  Dictionary<string, string> dicParam = new Dictionary<string, string>();
                  // The id is sent as a decimal string because the parameter map holds only
                  // strings.
                  dicParam.Add("AreaGroupId", groupId.ToString());
                  FightSvc.Instance.ReqHandActionCard(cardModel.EntityId, dicParam);
              }));
        }
    }
}
