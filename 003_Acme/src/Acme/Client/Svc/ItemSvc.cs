/*
 * Mirrors the player's item inventory on the client in an ItemPool and keeps it in step with the
 * server. A full inventory arrives in segments: the first clears the pool, and the last raises
 * ItemsChangedEvent. Incremental updates go through the same per-item path, which copies certain
 * counters onto the player, auto-opens boxes, unwears parts whose count drops to zero and raises
 * ItemChangeEvent. Use and sell requests each keep a single one-shot callback that is cleared
 * before it runs. The other methods answer queries from the pool and item configs: unlocked and
 * locked maps, faction fragment ids and a VIP-level check driven by charge updates.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Acme.Server.Common;
using Acme.Server.Common.Err;
using Acme.Client.Net;
using Acme.Client.Entities;
using Acme.Protoes;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;

namespace Acme.Client.Svc {
    
    internal class ItemSvc : Singleton<ItemSvc> {
        public static List<int> CertainItemTidList_UseInGame;
        public static List< int > CertainItemTidList_BuildingMaterial;        //可用来建造的物资列表，及排序

        /// <summary>
        /// Runs once before the type is first used; both lists are public and mutable, so other
        /// code can change their contents and order afterwards.
        /// </summary>
        static ItemSvc() {
            {
                CertainItemTidList_UseInGame = new List<int>();
                CertainItemTidList_UseInGame.Add( CertainItemTid.CardSack_ActionCard );
                CertainItemTidList_UseInGame.Add( CertainItemTid.CardSack_AddTurnCnt );
                CertainItemTidList_UseInGame.Add( CertainItemTid.CardSack_FCard );
            }
            {
                CertainItemTidList_BuildingMaterial = new List<int>();
                CertainItemTidList_BuildingMaterial.Add( CertainItemTid.XuanTie );
                CertainItemTidList_BuildingMaterial.Add( CertainItemTid.TongMu );
                CertainItemTidList_BuildingMaterial.Add( CertainItemTid.BingFaShu );
                CertainItemTidList_BuildingMaterial.Add( CertainItemTid.JinGangZuan );
                CertainItemTidList_BuildingMaterial.Add( CertainItemTid.QianNianXuanBing );
                CertainItemTidList_BuildingMaterial.Add( CertainItemTid.ZiTanMu );
                CertainItemTidList_BuildingMaterial.Add( CertainItemTid.ShiTaiGongShu );
                CertainItemTidList_BuildingMaterial.Add( CertainItemTid.YuShi );
                CertainItemTidList_BuildingMaterial.Add( CertainItemTid.ShiKuai );
                CertainItemTidList_BuildingMaterial.Add( CertainItemTid.WanNianGouYu );
                CertainItemTidList_BuildingMaterial.Add( CertainItemTid.DaLiShi );
            }
        }

        public override void Init() {
            // No method here sends a request for the full-item or update replies; they are handled
            // whenever the server sends them.
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Item_GetAllItems>(CMD_Item.CMD_SC_Item_GetAllItems, RespGetCommonItems));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Item_UpdateItems>(CMD_Item.CMD_SC_Item_UpdateItems, RespUpdateItems));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Item_UseItem>(CMD_Item.CMD_SC_Item_UseItem, RespUseItem));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Item_SellItem>(CMD_Item.CMD_SC_Item_SellItem, RespSellItem));
        }

        /// <summary>
        /// Empties the pool but leaves the static lists and any pending use or sell callback as
        /// they are.
        /// </summary>
        public void Clear()
        {
            mItemPool.ClearItemPool();
        }

        /// <summary>
        /// Created once by the field initializer; Clear and the first segment of a full load empty
        /// it rather than replacing it, so references taken through ItemPool stay valid.
        /// </summary>
        private ItemPool mItemPool = new ItemPool();
        public ItemPool ItemPool 
        {
            get { return mItemPool; }
        }

        /// <summary>
        /// Segment example with MaxSeg 3: segment 1 clears the pool and adds its items, segment 2
        /// adds, and segment 3 adds and then raises ItemsChangedEvent once; with MaxSeg 1, a single
        /// reply both clears and raises. ItemChangeEvent still fires for every item in every
        /// segment.
        /// </summary>
        private void RespGetCommonItems(SocketSvc session, string cmdId, SC_Item_GetAllItems protoData) {            
            if ( protoData.CurSeg == 1 ) mItemPool.ClearItemPool();
            UpdateItems( protoData.ItemCntDataList );
            if ( protoData.CurSeg == protoData.MaxSeg ) RaiseItemCntChangedEvent();
        }

        private void RespUpdateItems(SocketSvc session, string cmdId, SC_Item_UpdateItems protoData) {
            this.UpdateItems( protoData.ItemCntDataList );
            CheckVipLevel( protoData );
            // The per-item events have already fired inside UpdateItems, and CheckVipLevel has
            // already run; only the batch ItemsChangedEvent is skipped when ItemSrc is 大转盘.
            if ( protoData.ItemSrc != CertainItemSrc.大转盘 ) RaiseItemCntChangedEvent();
        }

        /// <summary>
        /// Update items.
        /// </summary>
        /// <param name="eceList">Proto item data.</param>
        private void UpdateItems( List< ECE > eceList ) {
            // Entries are applied in list order; each goes to the pool first, and the entity it
            // returns, which may be null, is passed on to Update.
            foreach ( var v in eceList ) {
                var itemEntity = mItemPool.UpdateItem( v );
                Update( itemEntity );
            }
        }

        private void Update( ItemEntity itemEntity ) {
            if ( itemEntity == null ) return;
            // These are independent ifs rather than else-ifs, so every comparison runs; a matching
            // Tid copies the item's Cnt straight onto the matching player counter, replacing the
            // old value.
            if ( itemEntity.Tid == CertainItemTid.FightCnt_Freedom ) Singleton<PlayerSvc>.Instance.Player.FightCnt_Freedom = itemEntity.Cnt;
            if ( itemEntity.Tid == CertainItemTid.FightCnt_Group ) Singleton<PlayerSvc>.Instance.Player.FightCnt_Group = itemEntity.Cnt;
            if ( itemEntity.Tid == CertainItemTid.FightCnt_JiDou ) Singleton<PlayerSvc>.Instance.Player.FightCnt_JiDou = itemEntity.Cnt;
            if ( itemEntity.Tid == CertainItemTid.FightCnt_XiuXian ) Singleton<PlayerSvc>.Instance.Player.FightCnt_XiuXian = itemEntity.Cnt;
            if ( itemEntity.Tid == CertainItemTid.WinCnt_Freedom ) Singleton<PlayerSvc>.Instance.Player.WinCnt_Freedom = itemEntity.Cnt;
            if ( itemEntity.Tid == CertainItemTid.WinCnt_Group ) Singleton<PlayerSvc>.Instance.Player.WinCnt_Group = itemEntity.Cnt;
            if ( itemEntity.Tid == CertainItemTid.WinCnt_JiDou ) Singleton<PlayerSvc>.Instance.Player.WinCnt_JiDou = itemEntity.Cnt;
            if ( itemEntity.Tid == CertainItemTid.WinCnt_XiuXian ) Singleton<PlayerSvc>.Instance.Player.WinCnt_XiuXian = itemEntity.Cnt;
            if ( itemEntity.Tid == CertainItemTid.Escape ) Singleton<PlayerSvc>.Instance.Player.EscapeCnt = itemEntity.Cnt;
            if ( itemEntity.Tid == CertainAcheivItemTid.个人积分 ) Singleton<PlayerSvc>.Instance.Player.AccPoint_Freedom = itemEntity.Cnt;
            if ( itemEntity.Tid == CertainAcheivItemTid.组队积分 ) Singleton<PlayerSvc>.Instance.Player.AccPoint_Group = itemEntity.Cnt;
            if ( itemEntity.Tid == CertainAcheivItemTid.激斗积分 ) Singleton<PlayerSvc>.Instance.Player.AccPoint_JiDou = itemEntity.Cnt;

            //宝箱自动打开
            if ( 
                ( itemEntity.GetItemInfo().ItemType == ItemType.Box ) 
                && ( itemEntity.Cnt > 0 )
                && ( itemEntity.GetItemInfo< BoxItemInfo >().ClientAutoOpen == true )
                ) {
                // Reached only for a Box item with a positive count whose config sets
                // ClientAutoOpen; because of the && chain, GetItemInfo<BoxItemInfo> is called only
                // once the type is known to be Box. One box is opened by Eid, and the received
                // items are shown only when the reply list is non-empty.
                Singleton<BoxSvc>.Instance.ReqOpenBoxs( itemEntity.Eid, 1, ( getItems ) => {
                    if ( getItems.Count > 0 ) {
                        CmtSceneScript.Instance.ShowReceiveItem( getItems );
                    }
                } );
            }

            //配件消失时，自动脱卸中
            if ( 
                ( itemEntity.GetItemInfo().ItemType == ItemType.PartSmr ) 
                && ( itemEntity.Cnt <= 0 )
                ) {
                // Reached for a PartSmr item whose count is zero or below; the entity is handed to
                // ChaSvc.UnWearForAll.
                Singleton<ChaSvc>.Instance.UnWearForAll( itemEntity );
            }

            // Raised for every non-null entity, after the counter copies and part handling above,
            // so listeners see those changes already applied.
            RaiseItemCntChangedEvent( itemEntity );
        }

        /// <summary>
        /// Holds at most one callback; a second ReqUseItem sent before the reply replaces the
        /// first.
        /// </summary>
        private System.Action< SC_Item_UseItem > mUseItemCb;
        /// <summary>
        /// Req use item.
        /// </summary>
        /// <param name="eid">Item id.</param>
        public void ReqUseItem( long eid, System.Action< SC_Item_UseItem > cb = null, string arg = "" ) {
            // cb may be null and arg defaults to an empty string, so callers that need only the
            // server effect can omit both.
            mUseItemCb = cb;
            CS_Item_UseItem reqData = new CS_Item_UseItem();
            reqData.Eid = eid;
            reqData.Arg = arg;
            NetSvc.SocketSvcInstance.SendProtoData( CMD_Item.CMD_CS_Item_UseItem, reqData );
        }

        private void RespUseItem( SocketSvc session, string cmdId, SC_Item_UseItem protoData ) {
            if ( !ErrInfo.CheckIsSucc( protoData.ErrCode ) ) {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError( protoData.ErrCode );
            }
            // The callback is copied and the field cleared before the call, so a new ReqUseItem
            // made from inside the callback keeps its own callback. It also runs on failure, after
            // the toast, so callers must check ErrCode themselves.
            if (( mUseItemCb != null ) ) {
                var cb = mUseItemCb;
                mUseItemCb = null;
                cb( protoData );
            }
        }

        private System.Action mSellItemCb;
        /// <summary>
        /// Req sell item.
        /// </summary>
        /// <param name="eid">Eid.</param>
        /// <param name="cnt">Cnt.</param>
        public void ReqSellItem( long eid, int cnt, System.Action cb = null ) {
            mSellItemCb = cb;
            CS_Item_SellItem reqData = new CS_Item_SellItem();
            // Sends a single eid with its count as an EC pair; no local item count is changed
            // here.
            reqData.EidCnt = new EC() { Eid = eid, Cnt = cnt };
            NetSvc.SocketSvcInstance.SendProtoData( CMD_Item.CMD_CS_Item_SellItem, reqData );
        }

        private void RespSellItem( SocketSvc session, string cmdId, SC_Item_SellItem protoData ) {
            if ( !ErrInfo.CheckIsSucc( protoData.ErrCode ) ) {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError( protoData.ErrCode );
            } else {
                AppEnv.Instance.TopGUI.ToastMgr.ShowToast( RichString.出售成功 );
            }
            // The callback takes no arguments, so it cannot tell success from failure; the toast
            // above is the only sign of the outcome. The field is cleared before the call, as in
            // RespUseItem.
            if ( mSellItemCb != null ) {
                var cb = mSellItemCb;
                mSellItemCb = null;
                cb();
            }
        }

        /// <summary>
        /// Gets the phy count.
        /// </summary>
        /// <returns>The phy count.</returns>
        public int GetPhyCnt() {
            // Looked up by the fixed eid CertainItemEid.Phy rather than by a tid.
            return this.ItemPool.GetItemCnt( CertainItemEid.Phy );
        }

        /// <summary>
        /// Batch signal with no argument, raised after a full load completes or after an update
        /// whose source is not 大转盘.
        /// </summary>
        public event System.Action ItemsChangedEvent;
        /// <summary>
        /// Raises the item count changed event.
        /// </summary>
        public void RaiseItemCntChangedEvent() {
            if ( ItemsChangedEvent != null ) ItemsChangedEvent();
        }

        /// <summary>
        /// Per-item signal, raised from Update for every non-null entity applied to the pool.
        /// </summary>
        public event System.Action< ItemEntity > ItemChangeEvent;
        /// <summary>
        /// Raises the item count changed event.
        /// </summary>
        /// <param name="item">Item.</param>
        public void RaiseItemCntChangedEvent( ItemEntity item ) {
            if ( ItemChangeEvent != null ) ItemChangeEvent( item );
        }

        /// <summary>
        /// 获取已解锁的大地图列表
        /// </summary>
        /// <returns></returns>
        public List< MapItemInfo > GetUnlockedMapList() {
            // The RandomMap config entry always comes first, followed by every Map-type entry in
            // the pool in the order the pool's map yields them. The as cast gives a null entry for
            // any info that is not a MapItemInfo. For example, a pool holding maps A and B gives
            // [RandomMap, A, B].
            var list = new List< MapItemInfo >();
            //默认开放 固定地图
            list.Add( Singleton<ItemCfgCollection>.Instance.GetItemInfo< MapItemInfo >( CertainItemTid.RandomMap ) );

            //开放具体的
            List< MapItemInfo > lstUnlockedMapInfo = this.ItemPool.GetItemMap( ItemType.Map ).Values.Select( x => x.GetItemInfo() as MapItemInfo ).ToList();
            foreach( var mapInfo in lstUnlockedMapInfo ) {
                list.Add( mapInfo );
            }
            return list;
        }

        /// <summary>
        /// 获取未解锁的大地图列表
        /// </summary>
        /// <returns></returns>
        public List< MapItemInfo > GetLockMapList() {
            var list = new List< MapItemInfo >();
            // Each configured Map key is compared with the Tids in the unlocked list, and a config
            // counts as locked when no Tid matches. With configs {A, B, C} and A in the pool, the
            // result is [B, C]. If RandomMap is configured as a Map, it never appears here. The
            // cost grows as configs times unlocked maps.
            var allInfoPair = Singleton<ItemCfgCollection>.Instance.GetItemCfgByItemType( ItemType.Map ).ToList();
            var unlockedMapList = this.GetUnlockedMapList();
            foreach( var infoPair in allInfoPair ) {
                bool isLocked = true;                
                foreach( var unlockedMapInfo in unlockedMapList ) {
                    if ( infoPair.Key == unlockedMapInfo.Tid ) {
                        isLocked = false;
                        break;
                    }
                }
                if ( isLocked ) {
                    MapItemInfo mapInfo = Singleton<ItemCfgCollection>.Instance.GetItemInfo< MapItemInfo >( infoPair.Value.Tid );
                    list.Add( mapInfo );
                }
            }

            return list;
        }

        /// <summary>
        /// 是否为解锁地图
        /// </summary>
        /// <returns><c>true</c>, if unlocked map was ised, <c>false</c> otherwise.</returns>
        /// <param name="mapItem">Map item.</param>
        public bool IsUnlockedMap( MapItemInfo mapItem ) {
            // Rebuilds the whole unlocked list on every call and matches by Tid, so RandomMap
            // always counts as unlocked.
            var unlockedMapList = Singleton<ItemSvc>.Instance.GetUnlockedMapList();
            bool ret = false;
            foreach ( var item in unlockedMapList ) {
                if ( mapItem.Tid == item.Tid ) {
                    ret = true;
                    break;
                }
            }
            return ret;
        }
        /// <summary>
        /// 是否已解锁某张地图
        /// </summary>
        /// <returns><c>true</c>, if unlocked map was ised, <c>false</c> otherwise.</returns>
        /// <param name="mapId">Map identifier.</param>
        public bool IsUnlockedMap( int mapId ) {
            // Same check as the overload above, but it takes the Tid directly.
            var unlockedMapList = Singleton<ItemSvc>.Instance.GetUnlockedMapList();
            bool ret = false;
            foreach( var item in unlockedMapList ) {
                if ( mapId == item.Tid ) {
                    ret = true;
                    break;
                }
            }
            return ret;
        }

        #region 碎片

        /// <summary>
        /// 获取对应阵营碎片E_Id
        /// </summary>
        public long GetChaFragEId( E_League campType ) {
            // Any league other than the four listed returns 0.
            long eid = 0;
            if ( campType == E_League.League_Wei ) {
                eid = CertainItemEid.ChaCampFrag_Wei;
            } else if ( campType == E_League.League_Shu ) {
                eid = CertainItemEid.ChaCampFrag_Shu;
            } else if ( campType == E_League.League_Wu ) {
                eid = CertainItemEid.ChaCampFrag_Wu;
            } else if ( campType == E_League.League_Qun ) {
                eid = CertainItemEid.ChaCampFrag_Qun;
            }
            return eid;
        }

        /// <summary>
        /// 获取对应阵营碎片TID
        /// </summary>
        public int GetChaFragTId( E_League campType ) {
            // Any league other than the four listed returns 0.
            int tid = 0;
            if ( campType == E_League.League_Wei ) {
                tid = CertainItemTid.ChaCampFrag_Wei;
            } else if ( campType == E_League.League_Shu ) {
                tid = CertainItemTid.ChaCampFrag_Shu;
            } else if ( campType == E_League.League_Wu ) {
                tid = CertainItemTid.ChaCampFrag_Wu;
            } else if ( campType == E_League.League_Qun ) {
                tid = CertainItemTid.ChaCampFrag_Qun;
            }
            return tid;
        }



        #endregion 碎片


        /// <summary>
        /// 检查VIP等级
        /// </summary>
        private void CheckVipLevel( SC_Item_UpdateItems protoData ) {
            // The check goes on only when the update holds an entry whose Eid equals the 充值金额_元
            // constant; other updates leave the VIP state untouched.
            bool hasChargeItem = false;
            foreach ( var v in protoData.ItemCntDataList ) {
                if ( v.Eid == CertainAcheivItemTid.充值金额_元 ) {
                    hasChargeItem = true;
                    break;
                }
            }
            if ( hasChargeItem ) {
                // The level from VipSvc can only raise CurVipLevel, never lower it. For example, a
                // current level of 2 with a VipSvc level of 3 sets 3 and reports the analytics
                // action with VipLevel "3", while a level of 3 against 3 does nothing.
                int vipLv = Singleton<VipSvc>.Instance.GetVipLvInfo().VipLv;
                if ( Singleton<PlayerSvc>.Instance.CurVipLevel < vipLv ) {
                    Singleton<PlayerSvc>.Instance.CurVipLevel = vipLv;
                    Dictionary< string, string > dict = new Dictionary<string, string>();
                    dict.Add( "VipLevel", vipLv.ToString() );
                    U8SDKInterface.Instance.Ana_UserDefAction( "升级VIP", dict );
                }
            }
        }
    }
}
