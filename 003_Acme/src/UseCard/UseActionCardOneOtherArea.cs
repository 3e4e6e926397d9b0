/*
 * Plays an action card that grabs another player's area. ChooseAreaToPkPage returns both an area
 * id and an EPKDegree. The request carries them as GrabAreaId and PKDegree.
 */
using Acme.Server.Common;
using System.Collections.Generic;

using Acme.Client.FightModel;
using Acme.Client.Svc;
using UIData;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;

namespace UseCard
{
    class UseActionCardOneOtherArea : IUseCard
    {
        public void UseCard(CardModel cardModel)
        {
            FightPageMgr.Instance.Show<ChooseAreaToPkPage>(new ChooseAreaToPkData( (areaId ,degree)  =>
            {
                // Only the area id is checked here, and a null id sends nothing.
                if (areaId == null)
                {
                    return;
                }

                Dictionary<string, string> dicParam = new Dictionary<string, string>();
                dicParam.Add("GrabAreaId", areaId);
                // The degree is sent as its enum integer, for example a value of 2 becomes the
                // string "2".
                dicParam.Add("PKDegree", ((int)degree).ToString());
                FightSvc.Instance.ReqHandActionCard(cardModel.EntityId, dicParam);
            }));
        }
    }
}
