/*
 * Plays an action card that creates a feng shui building. It opens ChooseFengShuiAreaPage with the
 * create operation type. When the page returns an area id, it sends that id as CraftAreaId
 * together with the card's entity id through ReqHandActionCard.
 */
using Acme.Server.Common;
using System.Collections.Generic;

using Acme.Client.FightModel;
using Acme.Client.Svc;
using UIData;
using Acme.Configs.Rich;
using Acme.Client.Rich.Def;

namespace UseCard
{
    class UseActionCardCreateFengShuiBuilding : IUseCard
    {
        public void UseCard(CardModel cardModel)
        {
            FightPageMgr.Instance.Show<ChooseFengShuiAreaPage>(new ChooseFengShuiAreaData(EClientCardType.ActionCreateFengShuiBuilding, (areaId) =>
            {
                // A null area id ends the flow, so no request is sent.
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
