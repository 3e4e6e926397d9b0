/*
 * Shows a prompt for passing the start building: the StartBuilding text formatted with the cash
 * amount, followed by the coloured names of the granted cards, action cards first and then FCard
 * cards. The prompt has no callback, and the fight loop is released right after it is shown, so
 * play continues while it is visible.
 */
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;

namespace ClientCmd
{
    internal class CmdPassStartBuilding : Command<FC_Fight_PassStartBuilding>
    {
        public CmdPassStartBuilding(FC_Fight_PassStartBuilding protobuf)
            : base(protobuf)
        {
        }

        public override void ExecuteView()
        {
            string content = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.StartBuilding), CommandData.CashCnt);
            foreach (Fight_CardData data in CommandData.CardDataList)
            {
                CardModel model = new CardModel(data.CardEid, data.Lv);
                // CardType is tested as bit flags. A card carrying both the ActionCard and FCard
                // bits is listed once in each loop, and a card with neither bit is left out.
                if ((model.CardCfg.CardType & CardType.ActionCard) == CardType.ActionCard)
                {
                    content += model.GetColorfulName();
                }
            }
			foreach (Fight_CardData data in CommandData.CardDataList)
			{
                CardModel model = new CardModel(data.CardEid, data.Lv);
				if ((model.CardCfg.CardType & CardType.FCard)==CardType.FCard)
				{
					content += model.GetColorfulName();
				}
			}
            UIData.LittleGuideData littleGuideData = new UIData.LittleGuideData(content, null);
			FightPageMgr.Instance.Show<LittleGuidePage>(littleGuideData, FightPageMgr.EPageContent.Bottom);
			FightLoop.Instance.IsExecuting = false;
        }
    }
}
