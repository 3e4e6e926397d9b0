/*
 * Plays an action card that destroys a feng shui building. It shares the same area page as
 * creation, but passes the destroy operation type. The chosen area id goes to the server as
 * CraftAreaId.
 */
using Acme.Server.Common;
using System.Collections.Generic;

using Acme.Client.FightModel;
using Acme.Client.Svc;
using UIData;

namespace UseCard
{
    class UseActionCardDestroyFengShuiBuilding : IUseCard
    {
        public void UseCard(CardModel cardModel)
        {
            FightPageMgr.Instance.Show<ChooseFengShuiAreaPage>(new ChooseFengShuiAreaData(EClientCardType.ActionDestroyFengShuiBuilding, (areaId) =>
            {
                // A null area id means no area was returned, so nothing is requested.
                if (areaId == null)
                {
                    return;
                }

                Dictionary<string, string> dicParam = new Dictionary<string, string>();
                dicParam.Add("CraftAreaId", areaId);
                FightSvc.Instance.ReqHandActionCard(cardModel.EntityId, dicParam);
            }));

        }
    }
}
