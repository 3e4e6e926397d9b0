/*
 * Shows what the attacking player just got. It plays the gain-card animation, dispatches a
 * GetItems event with the TC list, and builds a message from four client string templates shown in
 * the bottom guide page. Which template is used depends on the building in the player's current
 * area. The guide page's Cb clears HomeLoop.Instance.IsExecuting; with no player view the flag is
 * cleared at once.
 */
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;

namespace ClientCmd
{
    /// <summary>
    /// Home展示得到道具
    /// </summary>
    class CmdHomeGetItem : Command<ProtoBuf.IExtensible>
    {
        System.Collections.Generic.List<Acme.Protoes.TC> mList;

        public CmdHomeGetItem(System.Collections.Generic.List<Acme.Protoes.TC> list)
            : base(null)
        {
            mList = list;
        }

        public override void ExecuteModel()
        {
        }

        public override void ExecuteView()
        {
            HomeMapView homeMapView = AcmeFramework.SceneBaseScript.GetCurScene<HomeScene>().Get3DManager().GetMapView();
            HomePlayerModel atkModel = Singleton<Acme.Client.Svc.HomeSvc>.Instance.GetAtkPlayerModel();
            homeMapView.CamreaAimsAtPlayer();
            var player = homeMapView.GetAtkPlayer();
            if (player != null)
            {
                // Stays 0 when the area has no building, which selects the lostStr message below.
                int id = 0;
                HomeAreaModel areaModel = Singleton<Acme.Client.Svc.HomeSvc>.Instance.GetOtherHomeMapMgr().GetAreaModel(atkModel.Loc);
                HomeBuildingModel buildingModel = areaModel.GetBuilding();
                if (buildingModel!=null)
                {
                    id = buildingModel.Cfg.Id;
                }
                player.GainCard(null);

                Singleton<HomeNotificationCenter>.Instance.Dispatch(EHomeEventId.GetItems, new GetItemsEventData() { TCList = mList });
                string succeceContent = ClientStringCfgCollection.Instance.GetContentById(ClientStr.HomeGetItemGetStr);
                string costContent = ClientStringCfgCollection.Instance.GetContentById(ClientStr.HomeGetItemCostStr);
                string endContent = ClientStringCfgCollection.Instance.GetContentById(ClientStr.HomeGetItemEndStr);
                string lostStr = ClientStringCfgCollection.Instance.GetContentById(ClientStr.HomeGetItemLostStr);
                string ret = string.Empty;
                int bingLiCnt = 0;
                int moneyCnt = 0;
                // Example: [{BingLi, -3}, {Coin, 5}] gives bingLiCnt -3 and moneyCnt 5, and
                // appends the coin entry to succeceContent. A negative BingLi entry never appears
                // in that text, while a positive one does.
                foreach (var item in mList)
                {
                    var itemCfg = ItemCfgCollection.Instance.GetItemInfo(item.Tid);
                    if (item.Tid == CertainItemTid.BingLi && item.Cnt < 0)
                    {
                        bingLiCnt += item.Cnt;
                    }
                    else
                    {
                        succeceContent += string.Format("<color=#65FF47FF>{0}</color>{1} ", item.Cnt, itemCfg.VisibleName);
                    }

                    if (item.Tid == CertainItemTid.Coin && item.Cnt > 0)
                    {
                        moneyCnt += item.Cnt;
                    }
                }
                //停留
                if (id == 0)
                {
                    // lostStr and endContent are formatted with the coin total only; the item text
                    // in succeceContent is used just in the last branch.
                    ret = string.Format(lostStr, moneyCnt);
                }
                //起点
                else if (id == 1)
                {
                    ret = string.Format(endContent, moneyCnt);
                }
                else
                {
                    // bingLiCnt is zero or negative, so negating it gives a positive cost: -3 is
                    // shown as 3.
                    string costStr = string.Format(costContent, -bingLiCnt);
                    ret = costStr + "\n" + succeceContent;
                }
                HomeUIManager ui = AcmeFramework.SceneBaseScript.GetCurScene<HomeScene>().GetUIManager();
                UIData.HomeLittleGuideData lgData = new UIData.HomeLittleGuideData()
                {
                    Content = ret,
                    Title = string.Empty,
                    Cb = delegate ()
                    {
                        HomeLoop.Instance.IsExecuting = false;
                    }
                };
                // Shown after all strings are built; its Cb is the only way this branch clears the
                // executing flag.
                ui.Show<HomeLittleGuideBetaPage>(lgData, HomeUIManager.EPageContent.Bottom);
            }
            else
            {
                HomeLoop.Instance.IsExecuting = false;
            }
        }
    }
}
