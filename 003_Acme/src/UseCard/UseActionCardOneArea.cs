/*
 * Plays an action card aimed at one area. It opens ChooseOneAreaPage and, once a non-null area id
 * comes back, sends it as AreaId with the card's entity id.
 */
using Acme.Server.Common;
using System.Collections.Generic;

using Acme.Client.FightModel;
using Acme.Client.Svc;
using UIData;


namespace UseCard
{
    class UseActionCardOneArea : IUseCard
    {
        public void UseCard(CardModel cardModel)
        {
            FightPageMgr.Instance.Show<ChooseOneAreaPage>(new ChooseAreaToBuildExtendData((areaId) =>
            {
                // Null area id stops the flow, so no request is made.
                if (areaId == null)
                {
                    return;
                }

                Dictionary<string, string> dicParam = new Dictionary<string, string>();
                dicParam.Add("AreaId", areaId);
                FightSvc.Instance.ReqHandActionCard(cardModel.EntityId, dicParam);
            }));

        }
    }
}
