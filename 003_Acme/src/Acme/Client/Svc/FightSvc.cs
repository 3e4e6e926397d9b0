/*
 * Holds the client side of one fight session. Init registers handlers for server fight messages,
 * and most of them wrap the message in a ClientCmd that goes into a queue in arrival order. Player
 * requests go back through NetSvc.SocketSvcInstance. RespInitDataOp rebuilds the map, player,
 * battle and bar managers from a full snapshot, so every query that reads areas or players depends
 * on it having run first. The queue is a SortedList with rising ids: CmdEnqueue fills it,
 * CmdDequeue drains it, and mWaitCmdId_AboutSelf remembers the earliest queued wait that involves
 * the local seat. Cost and toll helpers multiply area, building, character, feng-shui and buff
 * modifiers together.
 */
using Acme.Client.Net;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using Acme.Server.Rich.Game.Blocks.Quest;
using Acme.Client.FightModel;
using Acme.Client.Entities;
using Acme.Client;
using System;
using System.Collections.Generic;
using UnityEngine;
using Acme.Client.Rich.Def;

namespace Acme.Client.Svc
{
    /// <summary>
    /// A singleton service whose one instance holds the state of the current fight. Values from a
    /// previous fight stay in place until RespInitDataOp or CmdClear replaces them.
    /// </summary>
    class FightSvc : Singleton<FightSvc>
    {
        /// <summary>
        /// The multiplier applied by the cost helpers below when the local player holds the
        /// DoubleCost buff. It is a static field that can be changed, so changing it affects every
        /// one of those helpers at once.
        /// </summary>
        public static float DOUBLE_COST_FACTOR = 2.0f; //两倍的人

        /// <summary>
        /// The highest command id handed out so far. 0 means none, so the first command enqueued
        /// after CmdClear gets id 1. Only CmdClear resets it.
        /// </summary>
        private int CmdIdIncrement = 0;
        /// <summary>
        /// The next id that CmdDequeue will look at. It starts at 0, below the first id. After
        /// command k is dequeued it holds k+1, and SetWaitCmdId uses this to tell ids that were
        /// already dequeued from ids still pending.
        /// </summary>
        private int CurCmdIdIndex = 0; // 当前命令cmdId
        /// <summary>
        /// The id of the earliest still-queued CmdWaitOption whose seat list includes _SelfSeatId,
        /// or 0 when there is none.
        /// </summary>
        private int mWaitCmdId_AboutSelf = 0; // 由自己决定的等待命令Id
        /// <summary>
        /// Ids are only added in rising order and removed at CurCmdIdIndex, so the sorted list
        /// behaves as a first-in, first-out queue.
        /// </summary>
        private SortedList<int, ClientCmd.ICommand> mCmdSL = new SortedList<int, ClientCmd.ICommand>(); // 排序存储，队列模型
        public Fight_RoomType GameStatus = Fight_RoomType.MapRoom; //当前房间的类型
        public FightResult GameResultInfo;//当前房间的结果

        private MapManager _MapMgr = null;
        private FightPlayerManager _FightPlayerMgr = null; // 战局玩家管理器
        private int _SelfSeatId = 0; // 自己的座位ID
        /// <summary>
        /// A snapshot of player level, exp, account points and carbon star, filled by
        /// RecordPerFightRecord when init data arrives. The same object is reused from fight to
        /// fight and overwritten field by field.
        /// </summary>
        private PreFightInformationRecord _PerFightRecord = new PreFightInformationRecord();
        /// <summary>
        /// Read by GetCurWaitOpPlayerSeatId to decide whose operation is pending. Inside this class
        /// it is only cleared and set to null, in RespInitDataOp.
        /// </summary>
        public ClientCmd.WaitOption WaitOp; //当前需要等待的操作是什么
        /// <summary>
        /// Set by RespFightGG and reset by RespInitDataOp. While it is true, ReqGameHost sends no
        /// hosting request.
        /// </summary>
        private bool mIsFightAllReadyGG = false; //当前房间游戏是否已经结束了

        private bool mIsSkipBattle = false; //是否跳过了战斗
        /// <summary>
        /// Set from PKRoomData.IsSkipPK when an init snapshot contains a PK in progress.
        /// </summary>
        public bool IsSkipBattle 
        { 
            get { return mIsSkipBattle; }
            set { mIsSkipBattle = value; } 
        }

        private bool mIsPlayBigReverse = false;//是否播放了过大过小的信息
        /// <summary>
        /// IsBigReverse checks this first, and while it is true that method always returns false.
        /// </summary>
        public bool IsPlayBigReverse 
        { 
            get { return mIsPlayBigReverse; }
            set { mIsPlayBigReverse = value; } 
        }
     

        /// <summary>
        /// Per-seat statistics scored by GetFightConditionStarNum. RespFSeatStas replaces it,
        /// RespUpdFSeatStast merges into it, and Clear and ReceiveFinish reset it to an empty
        /// object.
        /// </summary>
        private Lobby_FSeatStast mLobby_FSeatStast = new Lobby_FSeatStast();//玩家的行为统计

        public FightSvc()
        {
        }

        /// <summary>
        /// Pre-increments, so after each CmdClear the ids run 1, 2, 3 and onward.
        /// </summary>
        private int GetCmdIdIncrement()
        {
            return ++this.CmdIdIncrement;
        }

        /// <summary>
        /// Gives the command the next id and stores it. SetWaitCmdId then checks a CmdWaitOption
        /// against the local seat so GetFirstWaitCmd_AboutSelf_BehindCurCmd can find it later.
        /// Example: after CmdClear, three enqueues get ids 1, 2 and 3.
        /// </summary>
        public void CmdEnqueue(ClientCmd.ICommand cmd)
        {
            int cmdId = this.GetCmdIdIncrement();
            this.mCmdSL.Add(cmdId, cmd); // 添加

            this.SetWaitCmdId(cmdId, cmd);
        }

        /// <summary>
        /// Returns queued commands oldest first, or null when the queue is empty. The while loop
        /// moves CurCmdIdIndex forward past ids that are not in the list, for instance from 0 to 1
        /// on the first call after CmdClear. Example: with ids 1, 2 and 3 queued, the first call
        /// returns id 1 and leaves CurCmdIdIndex at 2.
        /// </summary>
        public ClientCmd.ICommand CmdDequeue()
        {
            if (this.mCmdSL.Count == 0)
            {
                return null;
            }

            while (!this.mCmdSL.ContainsKey(this.CurCmdIdIndex))
            {
                this.CurCmdIdIndex++;
            }

            ClientCmd.ICommand cmd = this.mCmdSL[this.CurCmdIdIndex];
            this.mCmdSL.Remove(this.CurCmdIdIndex);

            this.CurCmdIdIndex++;
            return cmd;
        }

        public int CmdCount()
        {
            return this.mCmdSL.Count;
        }

        /// <summary>
        /// Resets the ids so the next command gets id 1, drops every pending command and the
        /// remembered wait id, and calls StopLoop on FightLoop when an instance exists.
        /// RespInitDataOp calls it before applying a new snapshot.
        /// </summary>
        public void CmdClear()
        {
            this.CmdIdIncrement = 0;
            this.CurCmdIdIndex = 0;
            this.mWaitCmdId_AboutSelf = 0;
            this.mCmdSL.Clear();
            if (FightLoop.Instance != null)
            {
                FightLoop.Instance.StopLoop();
            }
            Debug.Log("FightSvc:CmdClear");
        }

        /// <summary>
        /// Keeps only the earliest pending wait that involves the local seat. A stored id below
        /// CurCmdIdIndex was already dequeued, so it is forgotten first. A stored id that is still
        /// pending blocks later ones. Example with self seat 2: a wait for seats 2 and 3 at id 5 is
        /// stored. Another wait for seat 2 at id 7 is ignored until id 5 is dequeued and
        /// CurCmdIdIndex moves past 5.
        /// </summary>
        private void SetWaitCmdId(int id, ClientCmd.ICommand op)
        {
            if (this.mWaitCmdId_AboutSelf < this.CurCmdIdIndex)
            {
                this.mWaitCmdId_AboutSelf = 0;
            }

            if (this.mWaitCmdId_AboutSelf != 0)
            {
                return;
            }

            // Commands that are not wait options never change the stored id.
            var wop = op as ClientCmd.CmdWaitOption;
            if (wop != null)
            {
                if (wop.CommandData.SeatIdList.Contains(this._SelfSeatId)) // 此等待涉及自己
                {
                    this.mWaitCmdId_AboutSelf = id;
                }
            }
        }

        /// <summary>
        /// Returns the earliest queued wait for the local seat, refreshing the stored id first in
        /// the same way SetWaitCmdId does. With one or no command queued it returns null, even when
        /// that single command is the wait. A stored id that has not been dequeued is still a key
        /// in mCmdSL, because only CmdDequeue and CmdClear remove entries.
        /// </summary>
        public ClientCmd.CmdWaitOption GetFirstWaitCmd_AboutSelf_BehindCurCmd()
        {
            if (this.mWaitCmdId_AboutSelf < this.CurCmdIdIndex)
            {
                this.mWaitCmdId_AboutSelf = 0;
            }
            if (this.mCmdSL.Count <= 1 || this.mWaitCmdId_AboutSelf == 0)
            {
                return null;
            }

            return this.mCmdSL[this.mWaitCmdId_AboutSelf] as ClientCmd.CmdWaitOption;
        }
        #region 向SocketSvc注册处理函数
        /// <summary>
        /// Maps each server command id to its handler. Most handlers only wrap the message in a
        /// ClientCmd and enqueue it, so its effect appears when the command is dequeued. A few act
        /// at once: RespInitDataOp, RespExploreCashChanged, RespGameHost, RespFSeatStas,
        /// RespUpdFSeatStast and RespUpDatePlayerStatus. The answer-style handlers only show a
        /// toast when the error code is not a success.
        /// </summary>
        public override void Init()
        {
            //采用等待列表方式完成命令的执行次序
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_GetFightInitData>(CMD_Lobby.CMD_SC_Lobby_GetFightInitData, RespInitDataOp)); // 返回初始化数据
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_BornOp>(CMD_Fight.CMD_FC_Fight_BornOp, RespBornOp)); // 送某角色上场  9449987
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_CashChanged>(CMD_Fight.CMD_FC_Fight_CashChanged, RespCashChanged)); // 现金改变 9449988
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_ExploreCashChanged>(CMD_Fight.CMD_FC_Fight_ExploreCashChanged, RespExploreCashChanged)); // 探测费改变 9449989
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_Walk>(CMD_Fight.CMD_FC_Fight_Walk, RespWalk)); // 角色走几步 9449991
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_HpChanged>(CMD_Fight.CMD_FC_Fight_HpChanged, RespHpChanged)); // 角色体力改变 9449990
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_GainCards>(CMD_Fight.CMD_FC_Fight_GainCards, RespGainCard)); // 角色拿缘份卡 9449992
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_LoseCards>(CMD_Fight.CMD_FC_Fight_LoseCards, RespLoseCard)); // 角色失去缘份卡 9449993
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_GainBuildingArea>(CMD_Fight.CMD_FC_Fight_GainBuildingArea, RespGainBuildingArea)); // 角色获得建筑区 9449994
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_BuyBuildings>(CMD_Fight.CMD_FC_Fight_BuyBuildings, RespBuyBuildings)); // 角色购买建筑 9449997
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_SealAreasAndBuildings>(CMD_Fight.CMD_FC_Fight_SealAreasAndBuildings, RespSealAreasAndBuildings)); // 角色出售土地和建筑 9450006
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_DistroyBuilding>(CMD_Fight.CMD_FC_Fight_DistroyBuilding, RespDistroyBuilding)); // 角色拆除新基 9450001
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_BuyBuildingArea>(CMD_Fight.CMD_FC_Fight_BuyBuildingArea, RespBuyBuildingArea)); // 购买一个建筑用地 9450003
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_TurnChanged>(CMD_Fight.CMD_FC_Fight_TurnChanged, RespTurnChanged)); // 角色登场 9449986
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_WaitOp>(CMD_Fight.CMD_FC_Fight_WaitOp, RespWaitOp)); // 等待某人出拳或者 9450008
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_Roll>(CMD_Fight.CMD_FC_Fight_Roll, RespRoll)); // 投掷骰子 9450010
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_GainBuff>(CMD_Fight.CMD_FC_Fight_GainBuff, RespGainBuff)); // 拥有某Buff 9450019
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_LoseBuff>(CMD_Fight.CMD_FC_Fight_LoseBuff, RespLoseBuff)); // 失去某buff 9450020
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_ActionBegan>(CMD_Fight.CMD_FC_Fight_ActionBegan, RespActionBegan)); // 角色回合开始 9450025
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_UseTCard>(CMD_Fight.CMD_FC_Fight_UseTCard, RespUseActionCard)); // 玩家手持动作牌 9450012
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_AnsForPK>(CMD_Fight.CMD_FC_Fight_AnsForPK, RespAnsForPK)); // 玩家是否抢占 9450028
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_ConstructCraft>(CMD_Fight.CMD_FC_Fight_ConstructCraft, RespConstructCraft)); // 创建风水建筑 9450041
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_DestoryCraft>(CMD_Fight.CMD_FC_Fight_DestoryCraft, RespDestoryCraft)); // 摧毁风水建筑 9450042
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_PassStartBuilding>(CMD_Fight.CMD_FC_Fight_PassStartBuilding, RespPassStartBuilding)); // 玩家是否经过起点 9450050
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_TriggerSkill>(CMD_Fight.CMD_FC_Fight_TriggerSkill, RespTriggerSkill)); // 技能触发 9450018
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_Broken>(CMD_Fight.CMD_FC_Fight_Broken, RespBroken)); // 因为破产而被排除 9450051
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_TransToLoc>(CMD_Fight.CMD_FC_Fight_TransToLoc, RespTransToLoc)); // 传送到指定位置 9450043
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_AnsForTransPos>(CMD_Fight.CMD_FC_Fight_AnsForTransPos, RespAnsForTransPos)); // 换位 9450045
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_DropActionCards>(CMD_Fight.CMD_FC_Fight_DropActionCards, RespDropActionCards)); // 玩家丢下动作牌 9450066
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_DropFCards>(CMD_Fight.CMD_FC_Fight_DropFCards, RespDropFCards)); // 玩家扔掉缘份牌 9450068
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_TotalWealthChanged>(CMD_Fight.CMD_FC_Fight_TotalWealthChanged, RespTotalWealthChanged)); // 玩家总资产改变 9450069

            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_Noti_NeedPay>(CMD_Fight.CMD_FC_Fight_Noti_NeedPay, RespMoneyChangeNotice));

            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_ChangeDirection>(CMD_Fight.CMD_FC_Fight_ChangeDirection, RespChangeDirection)); // 改变方向 9450017
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_CancelWaitOp>(CMD_Fight.CMD_FC_Fight_CancelWaitOp, RespCancelWatiOp)); // 9450014
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_SetIsHost>(CMD_Fight.CMD_FC_Fight_SetIsHost, RespGameHost)); // 更新托管信息
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_SeaterFStatusChanged>(CMD_Fight.CMD_FC_Fight_SeaterFStatusChanged, RespSeaterHeadAnim)); // 玩家状态改变
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_AnsForDestroyCraftOp>(CMD_Fight.CMD_FC_Fight_AnsForDestroyCraftOp, RespAnsForDestroyCraft));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_AnsForRerollOp>(CMD_Fight.CMD_FC_Fight_AnsForRerollOp, RespAnsForReroll));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_AnsForAssignRollOp>(CMD_Fight.CMD_FC_Fight_AnsForAssignRollOp, RespAnsForAssignRoll));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_MaxTurnChanged>(CMD_Fight.CMD_FC_Fight_MaxTurnChanged, RespMaxTurnChanged));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_NothingInBar>(CMD_Fight.CMD_FC_Fight_NothingInBar, RespNothingInBar));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_UseCardSack>(CMD_Lobby.CMD_SC_Lobby_UseCardSack, RespUseCardSack));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_FightGG>(CMD_Lobby.CMD_SC_Lobby_FightGG, RespFightGG));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_AnsForSheMingYiJiOp>(CMD_Fight.CMD_FC_Fight_AnsForSheMingYiJiOp, RespAnsForSheMingYiJi));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_AnsForWanLiuOp>(CMD_Fight.CMD_FC_Fight_AnsForWanLiuOp, RespAnsForWanLiuOp));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_AnsForZhengFuOp>(CMD_Fight.CMD_FC_Fight_AnsForZhengFuOp, RespAnsForZhengFuOp));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_Skip>(CMD_Fight.CMD_FC_Fight_Skip, RespCatapult));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_BuyExtendBuilding>(CMD_Fight.CMD_FC_Fight_BuyExtendBuilding, RespBuyExtendBuilding));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_DestroyExtendBuilding>(CMD_Fight.CMD_FC_Fight_DestroyExtendBuilding, RespDestroyExtendBuilding));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_AddWaitTime>(CMD_Fight.CMD_FC_Fight_AddWaitTime, RespAddWaitTime));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_AnsForChenMoShiJinOp>(CMD_Fight.CMD_FC_Fight_AnsForChenMoShiJinOp, RespAnsForChenMoShiJinOp));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_AirDropExtendBuilding>(CMD_Fight.CMD_FC_Fight_AirDropExtendBuilding, RespAirDropExtendBuilding));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_AnsForAssignRoll2Op>(CMD_Fight.CMD_FC_Fight_AnsForAssignRoll2Op, RespAnsForAssignRoll2));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_GetFSeatStast>(CMD_Fight.CMD_FC_Fight_GetFSeatStast, RespFSeatStas));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_UpdFSeatStast>(CMD_Fight.CMD_FC_Fight_UpdFSeatStast, RespUpdFSeatStast));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_AnsForOp_MoveBuilding>(CMD_Fight.CMD_FC_Fight_AnsForOp_MoveBuilding, RespGuiFuShengGong));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_AnsForOp_DestroyOneBuilding>(CMD_Fight.CMD_FC_Fight_AnsForOp_DestroyOneBuilding, RespDestroyBuilding));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_AnsForOp_FengShuiDaShi>(CMD_Fight.CMD_FC_Fight_AnsForOp_FengShuiDaShi, RespFengShuiDaShi));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_AnsForOp_ShenBingTianJiang>(CMD_Fight.CMD_FC_Fight_AnsForOp_ShenBingTianJiang, RespShenBingTinaJiang));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_AnsForOp_PoDanNuHou>(CMD_Fight.CMD_FC_Fight_AnsForOp_PoDanNuHou, RespPoDanNuHou));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_AnsForOp_YiDongBuDong>(CMD_Fight.CMD_FC_Fight_AnsForOp_YiDongBuDong, RespYiDongBuDong));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_AnsForOp_WuQiDaShi>(CMD_Fight.CMD_FC_Fight_AnsForOp_WuQiDaShi, RespWuQiDaShi));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_GetSeaterLineState>(CMD_Fight.CMD_FC_Fight_GetSeaterLineState, RespUpDatePlayerStatus));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_EnterPK>(CMD_Fight.CMD_FC_Fight_EnterPK, RespEnterPk));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_PKTurnChanged>(CMD_Fight.CMD_FC_Fight_PKTurnChanged, RespPKTurnChanged));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_HandFCard>(CMD_Fight.CMD_FC_Fight_HandFCard, RespHandFCard));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_UseFCard>(CMD_Fight.CMD_FC_Fight_UseFCard, RespUseFCard));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_GetPKCandiCardList>(CMD_Fight.CMD_FC_Fight_GetPKCandiCardList, RespPkCardList));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_PKResult>(CMD_Fight.CMD_FC_Fight_PKResult, RespPKResult));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_PKAtt>(CMD_Fight.CMD_FC_Fight_PKAtt, RespPKAtk));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_Noti_Buff>(CMD_Fight.CMD_FC_Fight_Noti_Buff, RespBuffTrigger)); // buff的触发
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_Noti_Card>(CMD_Fight.CMD_FC_Fight_Noti_Card, RespCardTrigger)); // card的触发
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_EnterBar>(CMD_Fight.CMD_FC_Fight_EnterBar, RespEnterBar));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_ExitBar>(CMD_Fight.CMD_FC_Fight_ExitBar, RespExitBar));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_AnsForBarContinue>(CMD_Fight.CMD_FC_Fight_AnsForBarContinue, RespAnsForBarContinue));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_BarGuessRst>(CMD_Fight.CMD_FC_Fight_BarGuessRst, RespBarGuessRst));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_BarReadyGuess>(CMD_Fight.CMD_FC_Fight_BarReadyGuess, RespBarReadyGuess));

        }
        #endregion
        #region 外放数据
        /// <summary>
        /// Updated at once by RespExploreCashChanged rather than through the queue.
        /// </summary>
        public int ExploreCash { get; set; }
        /// <summary>
        /// Set from the init snapshot. IsBigReverse reads it and reports nothing until the turn
        /// passes 10.
        /// </summary>
        public int Turn { get; set; }
        public int MaxTurn { get; set; }
        public int CurTurnPlayerSeatId { get; set; }

        public int GetSelfSeatId()
        {
            return this._SelfSeatId;
        }

        public int MapId { get; set; }
        /// <summary>
        /// GetCurCarbonId parses this as the carbon id in the SoloStory, MoWang and NianShou
        /// patterns. RespFightGG passes it to the level finish and fail reports.
        /// </summary>
        public string OutToken { get; set; }
        public bool IsReconnected { get; set; }
        #endregion
        #region 角色管理器相关内容
        /// <summary>
        /// Looks up the map config by id, loads the map template named by its FileName, and builds
        /// a MapManager from both. It must run before GetAreaMgr, GetFSAreaMgr or any cost helper,
        /// because those dereference _MapMgr.
        /// </summary>
        public void CreateMapManager(int mapId)
        {
            MapItemInfo cfg = Singleton<ItemCfgCollection>.Instance.GetItemInfo<MapItemInfo>(mapId);
            MapTpl.Map js = Singleton<MapTpl.MapTplMgr>.Instance.Get(cfg.FileName);
            _MapMgr = new MapManager(cfg, js);
        }

        /// <summary>
        /// Replaces any previous player manager with an empty one. RespInitDataOp fills it right
        /// after.
        /// </summary>
        public void CreateFightPlayerManager()
        {
            this._FightPlayerMgr = new FightPlayerManager();
        }

        public MapManager GetMapMgr()
        {
            return _MapMgr;
        }

        /// <summary>
        /// Dereferences _MapMgr, so it throws a NullReferenceException until CreateMapManager has
        /// run.
        /// </summary>
        public AreaManager GetAreaMgr()
        {
            return _MapMgr.GetAreaMgr();
        }

        public FightPlayerManager GetFightPlayerMgr()
        {
            return this._FightPlayerMgr;
        }

        public FengShuiAreaManager GetFSAreaMgr()
        {
            return _MapMgr.GetFSAreaMgr();
        }



        /// <summary>
        /// True only in the SoloStory lobby pattern, and only when the carbon id equals one of the
        /// three guide carbon ids.
        /// </summary>
        public bool IsGuideCarbon()
        {
            bool rst = false;
            if (Singleton<LobbySvc>.Instance.Pattern == Lobby_LobbyPattern.SoloStory)
            {
                if (this.GetCurCarbonId() == CarbonSvc.GUIDE_CARBON_ID_1 || this.GetCurCarbonId() == CarbonSvc.GUIDE_CARBON_ID_2 || this.GetCurCarbonId() == CarbonSvc.GUIDE_CARBON_ID_3)
                {
                    rst = true;
                }
            }
            return rst;
        }

        /// <summary>
        /// Resets only the seat statistics. The queue, the managers and the turn data are left as
        /// they are.
        /// </summary>
        public void Clear()
        {
            this.mLobby_FSeatStast = new Lobby_FSeatStast();
        }

        /// <summary>
        /// 获取自己的Player
        /// </summary>
        /// <returns></returns>
        public FightPlayerModel GetSelfFightPlayerModel()
        {
            return this._FightPlayerMgr.GetFightPlayerModel(this.GetSelfSeatId());
        }

        /// <summary>
        /// Looks up the area and maps its owner seat to a player model. The area must exist,
        /// because its model is dereferenced. The cost helpers below check the returned owner for
        /// null before using it.
        /// </summary>
        public FightPlayerModel GetAreaOwner(string areaId)
        {
            AreaModel area = this.GetAreaMgr().GetArea(areaId);
            return this._FightPlayerMgr.GetFightPlayerModel(area.GetOwnerSeatId());
        }

        /// <summary>
        /// 自己到一个区域的距离
        /// 如果自己是Watcher则返回0
        /// </summary>
        /// <param name="toAreaId"></param>
        /// <returns></returns>
        public int GetSelfDistanceToArea(string toAreaId)
        {
            FightPlayerModel self = this.GetSelfFightPlayerModel();
            if (self == null)
            {
                return 0;
            }

            return this.GetAreaMgr().GetDistanceToArea(self.Loc, toAreaId);
        }

        /// <summary>
        /// Returns the first seat of the pending wait option when WaitOp is set. Otherwise it
        /// returns the seat whose turn it is.
        /// </summary>
        public int GetCurWaitOpPlayerSeatId()
        {
            int seatId = 0;
            if (this.WaitOp != null)
            {
                seatId = this.WaitOp.GetFirstSeatId();
            }
            else
            {
                seatId = this.CurTurnPlayerSeatId;
            }
            return seatId;
        }

        /// <summary>
        /// OutToken is parsed as the carbon id only in the SoloStory, MoWang and NianShou
        /// patterns. Every other pattern gives 0. Int32.Parse throws if the token is not a number.
        /// </summary>
        public int GetCurCarbonId()
        {
            if (Singleton<LobbySvc>.Instance.Pattern == Lobby_LobbyPattern.SoloStory
                || Singleton<LobbySvc>.Instance.Pattern == Lobby_LobbyPattern.MoWang
                || Singleton<LobbySvc>.Instance.Pattern == Lobby_LobbyPattern.NianShou)
            {
                return Int32.Parse(this.OutToken);
            }
            return 0;
        }

        /// <summary>
        /// 计算出某个玩家出售自己的资产价格
        /// </summary>
        /// <param name="seatId"></param>
        /// <param name="keepAreaIdList"> 不需要计算的Area</param>
        /// <returns></returns>

        public float CalculateOtherAssetToSellPrice(int seatId, List<string> keepAreaIdList)
        {
            float resultPrice = 0;
            foreach (KeyValuePair<string, AreaModel> keyVal in this.GetAreaMgr().AreaDic)
            {
                AreaModel areaModel = keyVal.Value;

                if (areaModel.GetOwnerSeatId() != seatId) // 不是指定玩家的
                {
                    continue;
                }

                if (keepAreaIdList.Contains(areaModel.GetCfg().Id)) // 需要保留的
                {
                    continue;
                }

                BuildingModel bm = areaModel.GetBuildingModel();
                // 计算出建筑物的出售价格再合并
                if (bm != null)
                {
                    float buildingPrice = this.GetAreaMgr().GetSellBuildingPrice(areaModel.GetCfg().Id, bm.BuildingCfg.Id);
                    resultPrice = resultPrice + buildingPrice;
                }
                float landPrice = areaModel.GetSellPrice();
                resultPrice = resultPrice + landPrice;
            }
            return resultPrice;
        }
        /// <summary>
        /// Collects players that are born, not broken, and standing on an area whose config GroupId
        /// equals groupId. A player whose Loc is not a known area is skipped.
        /// </summary>
        public List<FightPlayerModel> GetPlayerByAreaIdCanShow(int groupId)
        {
            List<FightPlayerModel> lst = new List<FightPlayerModel>();
            foreach (KeyValuePair<int, FightPlayerModel> keyVal in _FightPlayerMgr.FightPlayerModelDic)
            {
                FightPlayerModel fpm = keyVal.Value;
                if (fpm.IsBorn && !fpm.IsBroken)
                {
                    AreaModel area = this.GetAreaMgr().GetArea(fpm.Loc);
                    if (area != null && area.GetCfg().GroupId == groupId)
                    {
                        lst.Add(fpm);
                    }
                }
            }
            return lst;
        }


        /// <summary>
        /// 获取买建筑时候的花费
        /// </summary>
        /// <param name="areaId"></param>
        /// <param name="buildingTplId"></param>
        /// <returns></returns>
        public float GetBuyBuildingCost(string areaId, int buildingTplId)
        {
            float price = 0;
            price = this.GetAreaMgr().GetBuyBuildingCost(areaId, buildingTplId);

            FightPlayerModel owner = this.GetAreaOwner(areaId);
            if (owner != null)
            {
                //人角色的支付
                float caFactor = owner.CharacterEntity.GetCharAttribute(CharacterEntity.CREATE_BUILDING_MINUS) / 100;
                price *= (1 - caFactor);
            }
            if (this.GetSelfFightPlayerModel().BuffMgr.IsHaveBuff(EBuffEffect.DoubleCost))
            {
                price *= DOUBLE_COST_FACTOR;
            }
            return price;
        }


        /// <summary>
        /// 获取经过某区域时的通行费
        /// </summary>
        /// <param name="areaId"></param>
        /// <returns></returns>
        public int GetRoadTollCost(string areaId)
        {
            float price = 0;
            AreaModel areaModeal = this.GetAreaMgr().GetArea(areaId);
            if (areaModeal != null)
            {
                price = areaModeal.GetRoadTollCost(); // 原来区域上涨的收费
                //修正建筑上涨的价格
                BuildingModel buildingModel = areaModeal.GetBuildingModel();
                if (buildingModel != null)
                {
                    price *= buildingModel.BuildingCfg.UpAreaPricePercentage / 100.0f;
                }

                FightPlayerModel owner = this.GetAreaOwner(areaId);
                if (owner != null)
                {
                    //人角色的支付
                    float caFactor = owner.CharacterEntity.GetCharAttribute(CharacterEntity.ROAD_TOLL_ADD) / 100;
                    price *= (1 + caFactor);

                }
                FengShuiAreaModel fsAreaModel = this.GetFSAreaMgr().GetArea(areaModeal.GetCfg().LinkedBuildingAreaId);
                if (fsAreaModel != null)
                {
                    FSBuildingModel fsbm = fsAreaModel.GetFSBuildingModel();
                    if (fsbm != null)
                    {
                        price *= fsbm.FSBuildingCfg.PayPercentage / 100.0f;
                    }
                }
                if (this.GetSelfFightPlayerModel().BuffMgr.IsHaveBuff(EBuffEffect.DoubleCost))
                {
                    price *= DOUBLE_COST_FACTOR;
                }


                if (owner != null) // 风水屋影响
                {
                    float fshowAddi = this.GetAddiPropsByPartSmrs(owner, EAddiProe.Addi_RoadTollPercent);
                    price *= (1 + fshowAddi);
                }

            }

            // Flooring happens only once, at the end, so fractions from the earlier steps carry
            // through the whole chain.
            return (int)Math.Floor(price); // 通行费 整数
        }
        /// <summary>
        /// 风水师 相应属性
        /// </summary>
        /// <param name="fightPlayer"></param>
        /// <param name="eType"></param>
        /// <returns></returns>
        public float GetAddiPropsByPartSmrs(FightPlayerModel fightPlayer, EAddiProe eType)
        {
            float value = 0;
            if (fightPlayer != null)
            {
                value = fightPlayer.CharacterEntity.GetAddiPropsByPartSmrs(eType);
            }
            return value;
        }
        /// <summary>
        /// 获得倍数
        /// </summary>
        /// <param name="areaId"></param>
        /// <returns></returns>
        public float GetTollPercent(string areaId)
        {
            float percent = 1.0f;
            AreaModel areaModeal = this.GetAreaMgr().GetArea(areaId);
            if (areaModeal != null)
            {
                percent = areaModeal.GetTollPercent(); // 原来区域上涨的收费
                //修正建筑上涨的价格
                BuildingModel buildingModel = areaModeal.GetBuildingModel();
                if (buildingModel != null)
                {
                    percent *= buildingModel.BuildingCfg.UpAreaPricePercentage / 100.0f;
                }

                FightPlayerModel owner = this.GetAreaOwner(areaId);
                if (owner != null)
                {
                    //人角色的支付
                    float caFactor = owner.CharacterEntity.GetCharAttribute(CharacterEntity.ROAD_TOLL_ADD) / 100;
                    percent *= (1 + caFactor);

                }
                FengShuiAreaModel fsAreaModel = this.GetFSAreaMgr().GetArea(areaModeal.GetCfg().LinkedBuildingAreaId);
                if (fsAreaModel != null)
                {
                    FSBuildingModel fsbm = fsAreaModel.GetFSBuildingModel();
                    if (fsbm != null)
                    {
                        percent *= fsbm.FSBuildingCfg.PayPercentage / 100.0f;
                    }
                }
                if (this.GetSelfFightPlayerModel().BuffMgr.IsHaveBuff(EBuffEffect.DoubleCost))
                {
                    percent *= DOUBLE_COST_FACTOR;
                }


                if (owner != null) // 风水屋影响
                {
                    float fshowAddi = this.GetAddiPropsByPartSmrs(owner, EAddiProe.Addi_RoadTollPercent);
                    percent *= (1 + fshowAddi);
                }
            }
            percent -= 1;

            return percent;
        }

        /// <summary>
        /// The base price comes from the map manager. Only the DoubleCost path floors, so 250.5
        /// becomes 501 with the buff and stays 250.5 without it.
        /// </summary>
        public float GetBuyAreaCost(string areaId)
        {
            float price = 0;
            price = this.GetMapMgr().GetBuyAreaCost(areaId);
            if (this.GetSelfFightPlayerModel().BuffMgr.IsHaveBuff(EBuffEffect.DoubleCost))
            {
                price = (int)Math.Floor((price * DOUBLE_COST_FACTOR));
            }

            return price;
        }

        /// <summary>
        /// Uses the same buff rule for the battle cost. The doubled value is computed as a float
        /// and floored back to an int, so 75 becomes 150.
        /// </summary>
        public int GetBattleCost(string areaId)
        {
            int price = 0;
            price = this.GetMapMgr().GetBatleCost(areaId);
            if (this.GetSelfFightPlayerModel().BuffMgr.IsHaveBuff(EBuffEffect.DoubleCost))
            {
                price = (int)Math.Floor((price * DOUBLE_COST_FACTOR));
            }
            return price;
        }

        /// <summary>
        /// Snapshots progress values before the fight so they stay available through
        /// GetPreFightRecord. CarbonStar is written only when the carbon id is not 0 and the pool
        /// holds that carbon; otherwise the record keeps the value it already had. The Exp item
        /// must exist in the item pool, because its Cnt is read directly.
        /// </summary>
        void RecordPerFightRecord()
        {
            int carbonId = this.GetCurCarbonId();
            if (carbonId != 0)
            {
                CarbonEntity carbonEntity = Singleton<CarbonSvc>.Instance.CarbonPool.GetCarbon(carbonId);
                if (carbonEntity != null)
                {
                    this._PerFightRecord.CarbonStar = carbonEntity.CarbonStar;
                }
            }
            this._PerFightRecord.PlayerLevel = Singleton<PlayerSvc>.Instance.GetPlayerLevelInfo().Level;
            this._PerFightRecord.PlayerExp = Singleton<ItemSvc>.Instance.ItemPool.GetItem(CertainItemEid.Exp).Cnt;
            this._PerFightRecord.AccPoint = Singleton<PlayerSvc>.Instance.Player.GetAccPoint(Singleton<LobbySvc>.Instance.Pattern);
        }

        public PreFightInformationRecord GetPreFightRecord()
        {
            return _PerFightRecord;
        }


        /// <summary>
        /// 判断是不是满足过大过小的极限条件
        /// </summary>
        /// <param name="seatId"></param>
        /// <param name="newAsset"></param>
        /// <returns></returns>
        public bool IsBigReverse(int seatId, int newAsset)
        {
            bool rst = false;
            if (this.IsPlayBigReverse)
            {
                return rst; // 已经显示了关于大小的极限情况了
            }

            if (Singleton<LobbySvc>.Instance.Pattern == Lobby_LobbyPattern.MoWang)
            {
                return rst;
            }


            // 回合大于10
            if (this.Turn <= 10)
            {
                return rst;
            }

            // 以前是垫底的,而且数量为4 才满足前面条件
            int old = this._FightPlayerMgr.GetOldAssetRanking(seatId);
            if (old != 4)
            {
                return rst;
            }

            // 现在是1名，才满足这个条件
            int now = this._FightPlayerMgr.GetNewAssetRanking(seatId, newAsset);
            if (now != 1)
            {
                return rst;
            }

            rst = true;
            return rst;
        }

        /// <summary>
        /// from:开始时的步数，从0开始
        /// to:结束时的步数，包含这里
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        public List<string> GetAreaListInterval(int from, int to)
        {
            List<string> rstList = new List<string>();

            // 自己的位置和朝向信息
            FightPlayerModel self = this.GetSelfFightPlayerModel();
            string lastAreaId = self.Loc;
            // 因为结束包含这个位置
            for (int i = 1; i <= to; i++)
            {
                AreaModel lastArea = this._MapMgr.GetAreaMgr().GetArea(lastAreaId);
                string newAreaId = lastArea.GetNextAreaId();
                if (i >= from && i <= to)
                {
                    rstList.Add(newAreaId);
                }
                lastAreaId = newAreaId;
            }

            return rstList;
        }

        #endregion
        #region 酒吧相关设计
        /// <summary>
        /// Exists only while a bar session is running. CreateBarMgr creates it, DestroyBarMgr
        /// clears it, and RespInitDataOp rebuilds it from snapshot data.
        /// </summary>
        private BarManager BarMgr = null;

        public BarManager GetBarMgr()
        {
            return this.BarMgr;
        }

        public void CreateBarMgr(int seatId)
        {
            this.BarMgr = new BarManager(seatId);
        }

        public void DestroyBarMgr()
        {
            this.BarMgr = null;
        }
        #endregion
        #region 战斗相关
        /// <summary>
        /// Holds the current PK between two players. CreateBattleMgr creates it, DestroyBattleMgr
        /// clears it, and RespInitDataOp restores it when the snapshot contains a PK.
        /// </summary>
        private BattleManager BattleMgr = null;

        public BattleManager GetBattleMgr()
        {
            return BattleMgr;
        }

        public void CreateBattleMgr(FightPlayerModel atker, FightPlayerModel defer)
        {
            this.BattleMgr = new BattleManager(atker, defer);
        }

        public void DestroyBattleMgr()
        {
            this.BattleMgr = null;
        }
        #endregion
        #region 响应各类请求
        /// <summary>
        /// GM 说明，文本需要JSON序列化过
        /// </summary>
        /// <param name="gmText"></param>
        public void ReqGm(string gmText)
        {
            var msg = new CF_Fight_GM();
            msg.Content = gmText;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_GM, msg);
        }
        /// <summary>
        /// 初始化战局数据
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespInitDataOp(SocketSvc socketSvc, string cmdId, SC_Lobby_GetFightInitData protoData)
        {
            Singleton<LobbySvc>.Instance.ClearLobbyChat();

            this.mIsFightAllReadyGG = false;
            this.CmdClear();
            if (this.WaitOp != null)
            {
                this.WaitOp.Clear();
                this.WaitOp = null;
            }

            var initData = protoData.InitData;

            this.MapId = initData.GameData.MapId;
            this.CreateMapManager(this.MapId);

            // The local seat is set here, and SetWaitCmdId compares queued waits against it from
            // then on.
            this._SelfSeatId = protoData.SelfSeatId;
            this.Turn = initData.GameData.CurTurnCnt;
            this.MaxTurn = initData.GameData.MaxTurnCnt;
            this.CurTurnPlayerSeatId = initData.GameData.CurTurnSeatId;
            this.ExploreCash = initData.ExploreBuildingCash;
            this.GameStatus = initData.GameData.CurRoomType;

            this.OutToken = protoData.OutToken;
            this.IsReconnected = initData.IsReconnected;

            // 玩家管理器的创建
            this.CreateFightPlayerManager();
            // 配置玩家管理器内容
            int weight = 1;
            foreach (Fight_SeaterData seaterData in initData.SeaterDataList)
            {
                FightPlayerModel fm = new FightPlayerModel(seaterData, weight);
                // IsPartSmrsClosed is copied from LobbySvc.IsFair for every seat in the list,
                // before the player is registered.
                fm.CharacterEntity.IsPartSmrsClosed = Singleton<LobbySvc>.Instance.IsFair;
                this._FightPlayerMgr.AddFightPlayer(seaterData.SeatId, fm);
                weight++;
            }

            // 依据返回信息配置相关内容
            if (initData.MapRoomData != null)
            {
                foreach (Fight_MapRoomData.Fight_MapRoomData_AreaData areaData in initData.MapRoomData.AreaDataList)
                {
                    AreaModel areaModel = this._MapMgr.GetAreaMgr().GetArea(areaData.AreaId);
                    if (areaModel != null)
                    {
                        var fpm = this._FightPlayerMgr.GetFightPlayerModel(areaData.OwnerSeatId);
                        if (fpm != null)
                        {
                            // 有拥有玩家则有联盟ID
                            if (!FightModel.DeskModel.IsWatcher(fpm.SeatId))
                            {
                                this._MapMgr.GetAreaMgr().SetOwnerSeatId(areaData.AreaId, areaData.OwnerSeatId, fpm.TeamId);
                                if (areaData.BuildingId != 0)
                                {
                                    areaModel.SetBuildingModel(new BuildingModel(areaData.BuildingId));
                                }
                            }
                        }
                        // Extension buildings are restored even when the area has no owner, and
                        // only the first id in the list is used.
                        if (areaData.ExtendBuildingIdList != null && areaData.ExtendBuildingIdList.Count > 0)
                        {
                            areaModel.SetExtendBuildingModel(new BuildingModel(areaData.ExtendBuildingIdList[0]));
                        }
                    }
                }
                foreach (Fight_MapRoomData.Fight_MapRoomData_CraftAreaData cradData in initData.MapRoomData.CraftAreaDataList)
                {
                    FengShuiAreaModel cradAreaModel = this.GetFSAreaMgr().GetArea(cradData.AreaId);
                    if (cradAreaModel != null)
                    {
                        cradAreaModel.SetFSBuildingModel(new FSBuildingModel(cradData.CraftId));
                    }
                }

                // Runs after the area loop because it reads the restored BuildingModel. Only
                // direction buildings take the stored NextAreaId.
                foreach (Fight_DirectBuildingData directBuildingData in initData.DirectBuildingDataList)
                {
                    AreaModel areaModel = this._MapMgr.GetAreaMgr().GetArea(directBuildingData.AreaId);
                    if (areaModel != null)
                    {
                        BuildingModel buildingModel = areaModel.GetBuildingModel();
                        if (buildingModel != null && buildingModel.IsDirectionBuilding())
                        {
                            buildingModel.NextAreaId = directBuildingData.NextAreaId;
                        }
                    }
                }

                // 嘉宾模式如果正进行PK的话，这里判断是否PK相关数据存在，是则创建对应的数据内容
                Fight_PKRoomData pk = initData.PKRoomData;
                // Both PK players must already be in the player manager, and every candidate and
                // handed card eid must be in their CardMgr, because those lookups are dereferenced
                // directly. Each card becomes a new CardModel with the same entity id and level,
                // so the battle's copies are separate objects from the hand cards.
                if (pk != null)
                {
                    this.IsSkipBattle = pk.IsSkipPK;
                    // 创建
                    var fpmAtter = this._FightPlayerMgr.GetFightPlayerModel(pk.AtterData.SeaterId);
                    var fpmDefer = this._FightPlayerMgr.GetFightPlayerModel(pk.DeferData.SeaterId);
                    this.CreateBattleMgr(fpmAtter, fpmDefer);



                    // 配置
                    this.BattleMgr.BattleTurn = pk.CurPKTurn;

                    // 配置备选牌
                    var atter = this._FightPlayerMgr.GetFightPlayerModel(pk.AtterData.SeaterId);
                    var defer = this._FightPlayerMgr.GetFightPlayerModel(pk.DeferData.SeaterId);
                    List<CardModel> aCardList = new List<CardModel>();
                    foreach (string eId in pk.AtterData.PKCandiCardEidList)
                    {
                        CardModel cm = atter.CardMgr.GetCard(eId);
                        aCardList.Add(new CardModel(cm.EntityId, cm.Level)); // new 一个新牌
                    }
                    this.BattleMgr.UpdataPlayerCard(pk.AtterData.SeaterId, aCardList);

                    List<CardModel> bCardList = new List<CardModel>();
                    foreach (string eId in pk.DeferData.PKCandiCardEidList)
                    {
                        CardModel cm = defer.CardMgr.GetCard(eId);
                        bCardList.Add(new CardModel(cm.EntityId, cm.Level)); // new 一个新牌
                    }
                    this.BattleMgr.UpdataPlayerCard(pk.DeferData.SeaterId, bCardList);

                    // 配置手持牌
                    if (pk.AtterData.HandedFCardEid != string.Empty)
                    {
                        CardModel cm = atter.CardMgr.GetCard(pk.AtterData.HandedFCardEid);
                        this.BattleMgr.Atker.CurHandedCard = new CardModel(cm.EntityId, cm.Level);
                    }
                    if (pk.DeferData.HandedFCardEid != string.Empty)
                    {
                        CardModel cm = defer.CardMgr.GetCard(pk.DeferData.HandedFCardEid);
                        this.BattleMgr.Defer.CurHandedCard = new CardModel(cm.EntityId, cm.Level);
                    }

                }


                // 嘉宾模式如果正酒吧玩着的话，这里判断是否酒吧相关数据存在，是则创建对应的数据内容
                Fight_BarRoomData bar = initData.BarRoomData;
                // The dice list is taken over as it is. Each card eid gets the suffix -0, so eid
                // 1203 becomes entity id 1203-0. A missing CurCard sets CurGuessCard to null
                // explicitly.
                if (bar != null)
                {
                    this.CreateBarMgr(bar.SeatId);
                    this.BarMgr.BarDicePointList = bar.BaseRollPoints;
                    foreach (Fight_CardData card in bar.CardList)
                    {
                        string cardEntityId = string.Format("{0}-0", card.CardEid);
                        this.BarMgr.BarCardList.Add(new CardModel(cardEntityId, card.Lv));
                    }

                    if (bar.CurCard != null)
                    {
                        string curCardEntityId = string.Format("{0}-0", bar.CurCard.CardEid);
                        this.BarMgr.CurGuessCard = new CardModel(curCardEntityId, bar.CurCard.Lv);
                    }
                    else
                    {
                        this.BarMgr.CurGuessCard = null;
                    }
                }


                // ReceiveFinish sits inside the MapRoomData branch, so a snapshot without map room
                // data skips it.
                this.ReceiveFinish();
            }
        }

        /// <summary>
        /// Steps that need the loaded player manager and OutToken: fresh statistics, team-match
        /// flags, a guide reset when this is not a reconnect, the pre-fight snapshot, the
        /// remembered character, and then the enter-scene event. RecordPerFightRecord must run
        /// after OutToken is set, because GetCurCarbonId parses it.
        /// </summary>
        private void ReceiveFinish()
        {
            this.mLobby_FSeatStast = new Lobby_FSeatStast();
            // 检查和设置队友状态
            this.GetFightPlayerMgr().CheckAndSetIsTeamMatch();
            // 成就触发的设计
            if (!this.IsReconnected)
            {
                // 新手战局不是重连结构的时候，设置下一次可触发
                Singleton<LocalSvc>.Instance.ResetNewFightGuide();
            }

            this.RecordPerFightRecord();
            var self = this.GetSelfFightPlayerModel();
            // Not saved in SoloStory or for watchers. Otherwise the character id is stored as the
            // last one used.
            if (self != null && Singleton<LobbySvc>.Instance.Pattern != Lobby_LobbyPattern.SoloStory)
            {
                var chaId = self.ChaId;
                Singleton<RemoteStorageSvc>.Instance.ReqSvaeElem(RemoteStorageSvc.LastUseCharacterId, chaId.ToString());
            }


            Singleton<CommunityNotificationCenter>.Instance.DispatchEnterFightSceneEvent();

            Singleton<LobbySvc>.Instance.DeshTipsFalg = true;
        }


        /// <summary>
        /// 命令送某人角色出场，因为是开始投骰子时
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespBornOp(SocketSvc socketSvc, string cmdId, FC_Fight_BornOp protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdBorn(protoData));
        }






        /// <summary>
        /// 大额收签
        /// 容易判断收纳
        /// 纯增加功能
        /// </summary>
        /// <param name="socketSvc"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>       
        private void RespMoneyChangeNotice(SocketSvc socketSvc, string cmdId, FC_Fight_Noti_NeedPay protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdMoneyChangedNotice(protoData));
        }

        /// <summary>
        /// 现金改变响应
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespCashChanged(SocketSvc socketSvc, string cmdId, FC_Fight_CashChanged protoData)
        {   
            this.CmdEnqueue(new ClientCmd.CmdBigReverse(protoData.SeatId, protoData.TotalWealth));

            if (protoData.PayReason == Fight_PayReason.Pay_AirBoxBuilding_Gold)
            {
                this.CmdEnqueue(new ClientCmd.CmdKongTouJuDingAnimation(protoData.SeatId, 50331652));
            }

            this.CmdEnqueue(new ClientCmd.CmdMoneyChanged(protoData));
            this.CmdEnqueue(new ClientCmd.CmdGuideBreakPoint(1, protoData));
        }

        /// <summary>
        /// 探查费改变响应
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespExploreCashChanged(SocketSvc socketSvc, string cmdId, FC_Fight_ExploreCashChanged protoData)
        {
            // Applied immediately rather than queued, so ExploreCash can change before earlier
            // queued commands have played.
            this.ExploreCash = protoData.CurCnt;
        }


        /// <summary>
        /// 判断一个角色缓慢行走
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespWalk(SocketSvc socketSvc, string cmdId, FC_Fight_Walk protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdWalk(protoData));
        }

        /// <summary>
        /// 弹射移到某个单元格
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespCatapult(SocketSvc socketSvc, string cmdId, FC_Fight_Skip protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdCatapult(protoData));
        }

        /// <summary>
        /// 体力改变响应
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespHpChanged(SocketSvc socketSvc, string cmdId, FC_Fight_HpChanged protoData)
        {
            // Guide breakpoint 2 is queued directly after the health command, so it comes out of
            // the queue right after it.
            this.CmdEnqueue(new ClientCmd.CmdHealth(protoData));
            this.CmdEnqueue(new ClientCmd.CmdGuideBreakPoint(2, protoData));
        }

        /// <summary>
        /// 获得缘份卡
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespGainCard(SocketSvc socketSvc, string cmdId, FC_Fight_GainCards protoData)
        {
            // The two air-drop card sources get their animation queued ahead of the card gain.
            // Every other source goes straight to CmdGainCard.
            if (protoData.SourceType == FC_Fight_GainCards.Fight_SourceType.AirBoxBuilding_FCard)
            {
                this.CmdEnqueue(new ClientCmd.CmdKongTouJuDingAnimation(protoData.SeatId, 50331651));
            }
            else if (protoData.SourceType == FC_Fight_GainCards.Fight_SourceType.AirBoxBuilding_TCard)
            {
                this.CmdEnqueue(new ClientCmd.CmdKongTouJuDingAnimation(protoData.SeatId, 50331650));
            }


            this.CmdEnqueue(new ClientCmd.CmdGainCard(protoData));
        }
        /// <summary>
        /// 失去缘份卡
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespLoseCard(SocketSvc socketSvc, string cmdId, FC_Fight_LoseCards protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdLoseCard(protoData));         
         
        }

        /// <summary>
        /// 获得土地时响应
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespGainBuildingArea(SocketSvc socketSvc, string cmdId, FC_Fight_GainBuildingArea protoData)
        {
            // Guide breakpoint 4 follows the area gain in the queue.
            this.CmdEnqueue(new ClientCmd.CmdGainArea(protoData));
            this.CmdEnqueue(new ClientCmd.CmdGuideBreakPoint(4, protoData));
        }


        /// <summary>
        /// Copies the area locations and the building template ids into the message in their given
        /// order. The result arrives later through RespBuyBuildings.
        /// </summary>
        public void ReqBuyBuildings(List<string> areaList, List<int> buildTplId, Action<FC_Fight_BuyBuildings> cb)
        {
            var msg = new CF_Fight_BuyBuildings();
            foreach (string area in areaList)
            {
                msg.AreaLocList.Add(area);
            }
            foreach (int tId in buildTplId)
            {
                msg.BuildingIdList.Add(tId);
            }
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_BuyBuildings, msg);
        }

        /// <summary>
        /// 角色购买一个建筑时响应
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespBuyBuildings(SocketSvc socketSvc, string cmdId, FC_Fight_BuyBuildings protoData)
        {
            // When the error code is not a success, only a server-error toast is shown and nothing
            // is queued, so the board is not changed. The other handlers that check ErrCode below
            // follow the same rule.
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }

            this.CmdEnqueue(new ClientCmd.CmdBuyBuilding(protoData));
        }

        /// <summary>
        /// Sold areas and sold building locations go in separate lists. RespSealAreasAndBuildings
        /// later queues the buildings before the areas.
        /// </summary>
        public void ReqSealAreasAndBuildings(List<string> areaList, List<string> buildingAreaList, Action<FC_Fight_SealAreasAndBuildings> cb)
        {
            var msg = new CF_Fight_SealAreasAndBuildings();
            foreach (string area in areaList)
            {
                msg.SealedAreaLocList.Add(area);
            }
            foreach (string bArea in buildingAreaList)
            {
                msg.SealedBuildingLocList.Add(bArea);
            }
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_SealAreasAndBuildings, msg);
        }



        /// <summary>
        /// 角色出售土地和建筑响应
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespSealAreasAndBuildings(SocketSvc socketSvc, string cmdId, FC_Fight_SealAreasAndBuildings protoData)
        {
            // On success it queues one command per sold building, then one per sold area, then a
            // single notice. On failure only the error toast appears.
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                foreach (string loc in protoData.SealedBuildingLocList)
                {
                    this.CmdEnqueue(new ClientCmd.CmdSellBuilding(protoData.SeatId, loc));
                }
                foreach (string loc in protoData.SealedAreaLocList)
                {
                    this.CmdEnqueue(new ClientCmd.CmdSellArea(protoData.SeatId, loc));
                }

                this.CmdEnqueue(new ClientCmd.CmdSellNotice(protoData));
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
        }

        /// <summary>
        /// 请求购买土地
        /// </summary>
        /// <param name="isBuyOrNot"></param>
        /// <param name="cb"></param>
        public void ReqBuyBuildingArea(bool isBuyOrNot, Action<FC_Fight_BuyBuildingArea> cb)
        {
            var msg = new CF_Fight_BuyBuildingArea();
            msg.IsBuyOrNot = isBuyOrNot;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_BuyBuildingArea, msg);
        }

        /// <summary>
        /// 角色购买一个建筑用地时响应
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespBuyBuildingArea(SocketSvc socketSvc, string cmdId, FC_Fight_BuyBuildingArea protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }


            this.CmdEnqueue(new ClientCmd.CmdRespBuyBuildingArea(protoData));
        }

        /// <summary>
        /// 角色顺序轮转时
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespTurnChanged(SocketSvc socketSvc, string cmdId, FC_Fight_TurnChanged protoData)
        {
            // 第一回合的时候，播放胜利条件，主要用于新手引导展示
            if (protoData.CurTurn == 1)
            {
                this.CmdEnqueue(new ClientCmd.CmdWinCondition());
            }

            this.CmdEnqueue(new ClientCmd.CmdNewTurn(protoData));
        }

        /// <summary>
        /// 等待弹出选项响应
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespWaitOp(SocketSvc socketSvc, string cmdId, FC_Fight_WaitOp protoData)
        {
            // 暂时都加入到命令队列中
            this.CmdEnqueue(new ClientCmd.CmdWaitOption(protoData));
        }

        /// <summary>
        /// 取消可操作状态
        /// </summary>
        /// <param name="socketSvc"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespCancelWatiOp(SocketSvc socketSvc, string cmdId, FC_Fight_CancelWaitOp protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdWaitOptionCancel(protoData));
        }

        #region 追加等待时间
        public void ReqAddWaitTime(string opName)
        {
            var msg = new CF_Fight_AddWaitTime();
            msg.ClientOpName = opName;
            // Every request asks for 10 extra seconds. opName is sent as ClientOpName.
            msg.Secs = 10;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_AddWaitTime, msg);
        }

        private void RespAddWaitTime(SocketSvc socketSvc, string cmdId, FC_Fight_AddWaitTime protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdWaitOptionAddTime(protoData));
        }
        #endregion

        #region 扔骰子相关

        /// <summary>
        /// 请求扔骰子
        /// </summary>
        public void ReqRoll()
        {
            var msg = new CF_Fight_Roll();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_Roll, msg);
        }

        private void RespRoll(SocketSvc socketSvc, string cmdId, FC_Fight_Roll protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdThrowDice(protoData));
        }
        #endregion
        #region 角色进入地图后，产生各种事件
        /// <summary>
        /// 拥有某个Buff
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespGainBuff(SocketSvc socketSvc, string cmdId, FC_Fight_GainBuff protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdBuffGain(protoData));
        }

        /// <summary>
        /// 失去某个Buff
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespLoseBuff(SocketSvc socketSvc, string cmdId, FC_Fight_LoseBuff protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdBuffLose(protoData));
        }

        /// <summary>
        /// 角色回合开始
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespActionBegan(SocketSvc socketSvc, string cmdId, FC_Fight_ActionBegan protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdChangeActivePlayer(protoData));
        }

        /// <summary>
        /// 玩家手持一个动作牌请求
        /// </summary>
        public void ReqHandActionCard(string cardEntityId, Dictionary<string, string> op)
        {
            var msg = new CF_Fight_HandActionCard();
            msg.CardEntityId = cardEntityId;
            if (op != null)
            {
                foreach (KeyValuePair<string, string> key in op)
                {
                    KeyVal kv = new KeyVal();
                    kv.Key = key.Key;
                    kv.Val = key.Value;
                    msg.ArgDict.Add(kv);
                }
            }
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_HandActionCard, msg);

            Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.ClientUseCard, null);
        }
        /// <summary>
        /// 接收玩家使用动作牌响应
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespUseActionCard(SocketSvc socketSvc, string cmdId, FC_Fight_UseTCard protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }

            // Each successful use queues two commands: the card effect, then its notice.
            this.CmdEnqueue(new ClientCmd.CmdUseActionCard(protoData));
            this.CmdEnqueue(new ClientCmd.CmdUseActionCardNotice(protoData));
        }

        /// <summary>
        /// The PK degree enum is sent as its int value, together with the yes or no choice and the
        /// area to grab.
        /// </summary>
        public void ReqAnsForPK(bool isPK, string areaId, EPKDegree degree, Action<FC_Fight_AnsForPK> cb)
        {
            var msg = new CF_Fight_AnsForPK();
            msg.IsPKOrNot = isPK;
            msg.GrabAreaLoc = areaId;
            msg.PKDegree = (int)degree;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_AnsForPK, msg);
        }

        /// <summary>
        /// 玩家是否发起PK让步
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        public void RespAnsForPK(SocketSvc socketSvc, string cmdId, FC_Fight_AnsForPK protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }

            this.CmdEnqueue(new ClientCmd.CmdRespAnsForPK(protoData));
        }

        /// <summary>
        /// 创建风水建筑物响应
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        public void RespConstructCraft(SocketSvc socketSvc, string cmdId, FC_Fight_ConstructCraft protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdCreateFengShuiBuilding(protoData));
        }

        /// <summary>
        /// 摧毁风水建筑物建筑响应
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        public void RespDestoryCraft(SocketSvc socketSvc, string cmdId, FC_Fight_DestoryCraft protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdDestroyFengShuiBuilding(protoData));

        }


        /// <summary>
        /// 玩家是否经过起点响应
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespPassStartBuilding(SocketSvc socketSvc, string cmdId, FC_Fight_PassStartBuilding protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdPassStartBuilding(protoData));
        }
        /// <summary>
        /// 技能触发响应
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespTriggerSkill(SocketSvc socketSvc, string cmdId, FC_Fight_TriggerSkill protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdTriggerSkill(protoData));
        }
        /// <summary>
        /// 玩家选择不购买请求
        /// </summary>
        public void ReqUnbuy()
        {
            var msg = new CF_Fight_Unbuy();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_Unbuy, msg);
        }
        /// <summary>
        /// 因为破产而被排除响应
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        public void RespBroken(SocketSvc socketSvc, string cmdId, FC_Fight_Broken protoData)
        {
            // CmdBroken always comes first. A real bankruptcy then gets guide breakpoint 5;
            // anything else gets the Broken picture.
            this.CmdEnqueue(new ClientCmd.CmdBroken(protoData));
            if (protoData.IsTrueBroken)
            {
                //新手引导事件
                this.CmdEnqueue(new ClientCmd.CmdGuideBreakPoint(5, protoData));
            }
            else
            {
                //显示冰冻提示框

                this.CmdEnqueue(new ClientCmd.CmdShowPicture(EDropPicture.Broken, true));
            }
        }

        /// <summary>
        /// 战局中止(拼豪过程中一个角色逃跑了)
        /// </summary>
        /// <param name="socketSvc"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        public void RespFightGG(SocketSvc socketSvc, string cmdId, SC_Lobby_FightGG protoData)
        {
            // The flag is set at once, before the queued end sequence plays, so ReqGameHost is
            // blocked immediately. SoloStory and MoWang show the winner. For non-watchers they
            // then queue a win or lose effect chosen by comparing WinGroupId with GroupId, the
            // carbon end, and a finish or fail report with OutToken depending on whether the
            // invader group won. Other patterns show game over, the ranking and a win effect.
            // CmdFightOver is always last.
            this.mIsFightAllReadyGG = true;
            if (protoData.Pattern == Lobby_LobbyPattern.SoloStory || protoData.Pattern == Lobby_LobbyPattern.MoWang)
            {
                this.CmdEnqueue(new ClientCmd.CmdWinerShowTime(protoData));
                // The watcher check uses LobbySvc's SelfSeatId, not _SelfSeatId.
                if (!FightModel.DeskModel.IsWatcher(Singleton<LobbySvc>.Instance.SelfSeatId))
                {
                    // 大气保护协程队列
                    this.CmdEnqueue(new ClientCmd.CmdShowLoseOrWinEffect(protoData.WinGroupId == protoData.GroupId));
                    this.CmdEnqueue(new ClientCmd.CmdEndCarbonStory());
                    if (protoData.WinGroupId == (int)FightGroup.Invader)
                    {
                        U8SDKInterface.Instance.Ana_FinishLevel(protoData.OutToken);
                    }
                    else
                    {
                        U8SDKInterface.Instance.Ana_FailLevel(protoData.OutToken);
                    }
                }
            }
            else
            {
                // 显示游戏结束 1开始时间
                this.CmdEnqueue(new ClientCmd.CmdShowPicture(EDropPicture.GameOver, true));
                // 显示获得排名
                this.CmdEnqueue(new ClientCmd.CmdWinerShowTime(protoData));
                // 大气保护协程队列
                this.CmdEnqueue(new ClientCmd.CmdShowLoseOrWinEffect(true));
            }

            // 战局结束
            this.CmdEnqueue(new ClientCmd.CmdFightOver(protoData));
        }


        public void RespTransToLoc(SocketSvc socketSvc, string cmdId, FC_Fight_TransToLoc protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdTransToLoc(protoData));
        }

        /// <summary>
        /// Sends the yes or no choice with the source and target seats. The reply only queues a
        /// transport notice.
        /// </summary>
        public void ReqAnsForTransPos(bool isTransPos, int srcSeatId, int desSeatId, Action<FC_Fight_AnsForTransPos> cb)
        {
            var msg = new CF_Fight_AnsForTransPos();
            msg.IsTransPosOrNot = isTransPos;
            msg.FromSeatId = srcSeatId;
            msg.ToSeatId = desSeatId;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_AnsForTransPos, msg);
        }

        public void RespAnsForTransPos(SocketSvc socketSvc, string cmdId, FC_Fight_AnsForTransPos protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdTransportNotice(protoData));
        }

        public void ReqDropActionCards(List<string> entityIdList, Action<FC_Fight_DropActionCards> cb)
        {
            var msg = new CF_Fight_DropActionCards();
            foreach (string id in entityIdList)
            {
                msg.EidList.Add(id);
            }
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_DropActionCards, msg);
        }

        /// <summary>
        /// 玩家扔掉动作牌
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespDropActionCards(SocketSvc socketSvc, string cmdId, FC_Fight_DropActionCards protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }

            this.CmdEnqueue(new ClientCmd.CmdDropActionCard(protoData));
        }

        public void ReqDropFCards(List<string> entityIdList, Action<FC_Fight_DropFCards> cb)
        {
            var msg = new CF_Fight_DropFCards();
            foreach (string id in entityIdList)
            {
                msg.EidList.Add(id);
            }
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_DropFCards, msg);
        }

        /// <summary>
        /// 玩家扔掉缘份牌
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespDropFCards(SocketSvc socketSvc, string cmdId, FC_Fight_DropFCards protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }

            this.CmdEnqueue(new ClientCmd.CmdDropFightCard(protoData));
        }
        /// <summary>
        ///玩家资产改变响应
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        public void RespTotalWealthChanged(SocketSvc socketSvc, string cmdId, FC_Fight_TotalWealthChanged protoData)
        {
            // As with cash changes, the rank check is queued ahead of the asset update and carries
            // the new total.
            this.CmdEnqueue(new ClientCmd.CmdBigReverse(protoData.SeatId, protoData.Total));
            this.CmdEnqueue(new ClientCmd.CmdAsset(protoData));
        }
        /// <summary>
        /// 建筑被破坏
        /// </summary>
        /// <param name="socketSvc"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        public void RespDistroyBuilding(SocketSvc socketSvc, string cmdId, FC_Fight_DistroyBuilding protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdCardDestroyBuildings(protoData));
        }

        /// <summary>
        /// 改变方向请求
        /// </summary>
        /// <param name="areaId"></param>
        /// <param name="nextAreaId"></param>
        public void ReqChangeDirection(string areaId, string nextAreaId, Action<FC_Fight_ChangeDirection> cb)
        {
            var msg = new CF_Fight_ChangeDirection();
            msg.AreaLoc = areaId;
            msg.ToAreaLoc = nextAreaId;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_ChangeDirection, msg);
        }

        /// <summary>
        /// 改变方向响应
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespChangeDirection(SocketSvc socketSvc, string cmdId, FC_Fight_ChangeDirection protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdChangeDirection(protoData));
        }

        /// <summary>
        /// 托管请求
        /// </summary>
        /// <param name="isHost"></param>
        public void ReqGameHost(bool isHost)
        {

            // Once the fight has ended no request is sent. Instead the hosting display for the
            // local seat is reset to false and an error toast is shown.
            if (this.mIsFightAllReadyGG)
            {
                // 加载面板界面上需要清除手动操作
                Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.UpDataHosting, new UpDataHostingEventData() { SeatId = this.GetSelfSeatId(), IsHosting = false });

                AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.GameHost_AllReadyGG);
                return;
            }
            var msg = new CF_Fight_SetIsHost();
            msg.IsHost = isHost;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_SetIsHost, msg);
        }

        /// <summary>
        /// 托管响应
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespGameHost(SocketSvc socketSvc, string cmdId, FC_Fight_SetIsHost protoData)
        {
            // Applied at once, not queued: the seat's IsHosting flag and the UpDataHosting event
            // follow the server's value. Messages for unknown seats, or that arrive before the
            // player manager exists, are ignored.
            if (_FightPlayerMgr != null)
            {
                FightPlayerModel fightPlayerModel = _FightPlayerMgr.GetFightPlayerModel(protoData.SeatId);
                if (fightPlayerModel != null)
                {
                    fightPlayerModel.IsHosting = protoData.IsHost;
                    Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.UpDataHosting, new UpDataHostingEventData() { SeatId = protoData.SeatId, IsHosting = protoData.IsHost });
                }
            }
        }

        #region 玩家状态改变


        /// <summary>
        /// 玩家状态切换请求
        /// </summary>
        public void ReqSeatHeadAnim(string animName)
        {
            var msg = new CF_Fight_SeaterFStatusChanged();
            msg.ChaStatus = animName;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_SeaterFStatusChanged, msg);
        }

        /// <summary>
        /// 玩家状态切换响应
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespSeaterHeadAnim(SocketSvc socketSvc, string cmdId, FC_Fight_SeaterFStatusChanged protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdHeadAnim(protoData));
        }

        #endregion
        #region 摇色子
        /// <summary>
        /// 玩家选择是否摇色子
        /// </summary>
        /// <param name="point"></param>
        public void ReqAnsForAssignRoll(int point)
        {
            var msg = new CF_Fight_AnsForAssignRollOp();
            msg.Point = point;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_AnsForAssignRollOp, msg);
        }

        /// <summary>
        /// 玩家选择是否摇色子响应
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespAnsForAssignRoll(SocketSvc session, string cmdId, FC_Fight_AnsForAssignRollOp protoData)
        {
            // This handler and the other answer handlers like it only report errors; a success
            // changes nothing locally.
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }
            // 不需要任何操作
        }

        /// <summary>
        ///  --指挥运气的摇色子
        /// </summary>
        /// <param name="point"></param>
        public void ReqAnsForAssignRoll2(int point)
        {
            var msg = new CF_Fight_AnsForAssignRoll2Op();
            msg.Point = point;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_AnsForAssignRoll2Op, msg);
        }

        private void RespAnsForAssignRoll2(SocketSvc session, string cmdId, FC_Fight_AnsForAssignRoll2Op protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }
            // 不需要任何操作
        }
        /// <summary>
        /// 玩家选择Reroll
        /// </summary>
        /// <param name="isReroll"></param>
        public void ReqAnsForReroll(bool isReroll)
        {
            var msg = new CF_Fight_AnsForRerollOp();
            msg.IsReroll = isReroll;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_AnsForRerollOp, msg);
        }

        private void RespAnsForReroll(SocketSvc session, string cmdId, FC_Fight_AnsForRerollOp protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }
            // 不需要任何操作
        }
        #endregion
        /// <summary>
        /// 请求摧毁风水屋
        /// </summary>
        /// <param name="areaId"></param>
        public void ReqAnsForDestroyCraft(string areaId)
        {
            var msg = new CF_Fight_AnsForDestroyCraftOp();
            msg.CraftAreaLoc = areaId;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_AnsForDestroyCraftOp, msg);
        }
        /// <summary>
        /// 摧毁风水屋响应
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespAnsForDestroyCraft(SocketSvc session, string cmdId, FC_Fight_AnsForDestroyCraftOp protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }
            // 不需要任何操作
        }

        /// <summary>
        /// 最大回合数改变
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespMaxTurnChanged(SocketSvc socketSvc, string cmdId, FC_Fight_MaxTurnChanged protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdMaxTurnChanged(protoData));
        }
        /// <summary>
        /// 请求使用礼券 SC_Lobby_UseCardSack
        /// </summary>
        /// <param name="eId"></param>
        public void ReqUseCardScak(long eId)
        {
            // Sent as a lobby message rather than a fight message. Its reply handler only reports
            // errors.
            var msg = new CS_Lobby_UseCardSack();
            msg.Eid = eId;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_UseCardSack, msg);
        }

        /// <summary>
        /// 使用礼券选项目
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespUseCardSack(SocketSvc session, string cmdId, SC_Lobby_UseCardSack protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }
        }

        /// <summary>
        /// 触发设名义即运用的效果
        /// </summary>
        /// <param name="isTrigger"></param>
        public void ReqAnsForSheMingYiJi(bool isTrigger)
        {
            var msg = new CF_Fight_AnsForSheMingYiJiOp();
            msg.IsTrigger = isTrigger;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_AnsForSheMingYiJiOp, msg);
        }

        /// <summary>
        /// 设名义即运用
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespAnsForSheMingYiJi(SocketSvc session, string cmdId, FC_Fight_AnsForSheMingYiJiOp protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }
            // 不需要任何操作
        }

        /// <summary>
        /// 触发转流的效果
        /// </summary>
        /// <param name="seatId"></param>
        public void ReqAnsForWanLiuOp(int seatId)
        {
            var msg = new CF_Fight_AnsForWanLiuOp();
            msg.SeatId = seatId;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_AnsForWanLiuOp, msg);
        }

        /// <summary>
        /// 转流
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespAnsForWanLiuOp(SocketSvc session, string cmdId, FC_Fight_AnsForWanLiuOp protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }
            // 不需要任何操作
        }

        /// <summary>
        /// 身份改变应答
        /// </summary>
        /// <param name="seatId"></param>
        /// <param name="selectPattern"></param>
        public void ReqAnsForZhengFuOp(int seatId, int selectPattern)
        {
            var msg = new CF_Fight_AnsForZhengFuOp();
            msg.SeatId = seatId;
            msg.SelectPattern = selectPattern;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_AnsForZhengFuOp, msg);
        }

        /// <summary>
        /// 身份改变 
        /// </summary>
        public void RespAnsForZhengFuOp(SocketSvc session, string cmdId, FC_Fight_AnsForZhengFuOp protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }
            // 不需要任何操作
        }
        /// <summary>
        /// 购买一个附属建筑物响应
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        public void RespBuyExtendBuilding(SocketSvc session, string cmdId, FC_Fight_BuyExtendBuilding protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }
            this.CmdEnqueue(new ClientCmd.CmdBuyExtendBuilding(protoData));
        }

        /// <summary>
        /// 摧毁附属建筑物响应
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        public void RespDestroyExtendBuilding(SocketSvc session, string cmdId, FC_Fight_DestroyExtendBuilding protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdDestroyExtendBuilding(protoData));
        }

        /// <summary>
        /// 购买路障请求
        /// </summary>
        /// <param name="areaId"></param>
        public void ReqAnsForLuZhangOp(string areaId)
        {
            var msg = new CF_Fight_AnsForBuyLuZhangOp();
            msg.AreaLoc = areaId;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_AnsForBuyLuZhangOp, msg);
        }
        /// <summary>
        /// 购买路障
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        public void RespAnsForLuZhangOp(SocketSvc session, string cmdId, FC_Fight_AnsForBuyLuZhangOp protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }
            // 不需要任何操作
        }

        /// <summary>
        /// 空投一个附属建筑物响应
        /// 和购买的API复用
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>        
        private void RespAirDropExtendBuilding(SocketSvc session, string cmdId, FC_Fight_AirDropExtendBuilding protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }

            // The air-drop UI animation is queued before the extension building is placed.
            this.CmdEnqueue(new ClientCmd.CmdKongTouUIAnimation());

            this.CmdEnqueue(new ClientCmd.CmdKongTouExtendBuilding(protoData));

            
        }

        /// <summary>
        /// 角色属性刷新
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespFSeatStas(SocketSvc session, string cmdId, FC_Fight_GetFSeatStast protoData)
        {
            // Replaces the whole statistics object with the server's copy.
            this.mLobby_FSeatStast = protoData.SeatStast;
        }
        /// <summary>
        /// 角色属性刷新
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespUpdFSeatStast(SocketSvc session, string cmdId, FC_Fight_UpdFSeatStast protoData)
        {
            // Merges an update. Scalar fields are overwritten, and each analysis list is merged by
            // id through UpdateIdTimes, so entries missing from the update keep their old counts.
            if (this.mLobby_FSeatStast != null)
            {
                Lobby_FSeatStast newStas = protoData.SeatStast;

                this.mLobby_FSeatStast.SeatId = newStas.SeatId;
                this.mLobby_FSeatStast.IsAllMyAreas = newStas.IsAllMyAreas;
                this.mLobby_FSeatStast.BreakEnemiesTime = newStas.BreakEnemiesTime;
                this.mLobby_FSeatStast.TurnAna = newStas.TurnAna;

                this.UpdateIdTimes(this.mLobby_FSeatStast.AnaData_Basic, protoData.SeatStast.AnaData_Basic);
                this.UpdateIdTimes(this.mLobby_FSeatStast.AnaData_EquipCardUseTime, protoData.SeatStast.AnaData_EquipCardUseTime);
                this.UpdateIdTimes(this.mLobby_FSeatStast.AnaData_MakeBuildingsCnt, protoData.SeatStast.AnaData_MakeBuildingsCnt);
                this.UpdateIdTimes(this.mLobby_FSeatStast.AnaData_EnterBuildingsCnt, protoData.SeatStast.AnaData_EnterBuildingsCnt);
                this.UpdateIdTimes(this.mLobby_FSeatStast.AnaData_PassBuildingsCnt, protoData.SeatStast.AnaData_PassBuildingsCnt);
            }
        }
        /// <summary>
        /// Overwrites Times for ids already present and appends the rest, keeping list order.
        /// Example: local {1:3} with update {1:5, 2:1} becomes {1:5, 2:1}. Appended entries are the
        /// update's own objects, and each lookup scans the whole local list.
        /// </summary>
        private void UpdateIdTimes(List<Lobby_FSeatStast.IdTimes> localList, List<Lobby_FSeatStast.IdTimes> protoList)
        {
            foreach (var nIdTimes in protoList)
            {
                bool isNoInclude = true;
                foreach (var lIdTimes in localList)
                {
                    if (lIdTimes.Id == nIdTimes.Id)
                    {
                        lIdTimes.Times = nIdTimes.Times;
                        isNoInclude = false;
                        break;
                    }
                }

                if (isNoInclude)
                {
                    localList.Add(nIdTimes);
                }
            }
        }

        /// <summary>
        /// 得到战局星级
        /// </summary>
        /// <returns>=0就0星</returns>
        public int GetFightConditionStarNum()
        {
            int carbonId = this.GetCurCarbonId();
            int starNum = 0;
            var cfg = Singleton<CarbonCfgCollection>.Instance.GetCfgRow(carbonId);
            for (int i = 0; i < cfg.StaCondis.Count; i++)
            {
                QuestFuncBase func = QuestFuncBase.Create(cfg.StaCondis[i]);
                func.UpdProgress(this.mLobby_FSeatStast, null);
                if (func.IsFinished)
                {
                    starNum += (1 << i);
                }
            }

            return starNum;
        }

        public void ReqGuiFuShengGong(string areaId_A, string areaId_B)
        {
            var msg = new CF_Fight_AnsForOp_MoveBuilding();
            msg.AreaLoc_A = areaId_A;
            msg.AreaLoc_B = areaId_B;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_AnsForOp_MoveBuilding, msg);
        }

        /// <summary>
        /// 鬼斧神工建筑物移动
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        public void RespGuiFuShengGong(SocketSvc session, string cmdId, FC_Fight_AnsForOp_MoveBuilding protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }
        }

        /// <summary>
        /// 一个建筑物被铲除导致地皮和建筑物合并
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        public void RespDestroyBuilding(SocketSvc session, string cmdId, FC_Fight_AnsForOp_DestroyOneBuilding protoData)
        {
            // Only the area location is passed to the queued command.
            this.CmdEnqueue(new ClientCmd.CmdDestroyBuilding(protoData.AreaLoc));
        }

        /// <summary>
        /// 风水大师请求
        /// </summary>
        /// <param name="bufOrDebuf"></param>
        /// <param name="fsAreaId"></param>
        public void ReqFengShuiDaShi(int bufOrDebuf, string fsAreaId)
        {
            // Sends bufOrDebuf as given, together with the target craft area.
            var msg = new CF_Fight_AnsForOp_FengShuiDaShi();
            msg.BufOrDebuf = bufOrDebuf;
            msg.CraftLoc = fsAreaId;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_AnsForOp_FengShuiDaShi, msg);
        }

        /// <summary>
        /// 风水大师响应
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        public void RespFengShuiDaShi(SocketSvc session, string cmdId, FC_Fight_AnsForOp_FengShuiDaShi protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }
        }

        public void ReqShenBingTianJiang(int seatId)
        {
            var msg = new CF_Fight_AnsForOp_ShenBingTianJiang();
            msg.TarSeatId = seatId;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_AnsForOp_ShenBingTianJiang, msg);
        }

        /// <summary>
        /// 神兵天降
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        public void RespShenBingTinaJiang(SocketSvc session, string cmdId, FC_Fight_AnsForOp_ShenBingTianJiang protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }
        }

        public void ReqPoDanNuHou(int seatId)
        {
            var msg = new CF_Fight_AnsForOp_PoDanNuHou();
            msg.TarSeatId = seatId;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_AnsForOp_PoDanNuHou, msg);
        }

        /// <summary>
        /// 破胆怒吼
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        public void RespPoDanNuHou(SocketSvc session, string cmdId, FC_Fight_AnsForOp_PoDanNuHou protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }
        }

        /// <summary>
        /// 动如脱兔的响应
        /// </summary>
        /// <param name="isTrigger"></param>
        public void ReqYiDongBuDong(bool isTrigger)
        {
            var msg = new CF_Fight_AnsForOp_YiDongBuDong();
            msg.IsTrigger = isTrigger;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_AnsForOp_YiDongBuDong, msg);
        }

        /// <summary>
        /// 动如脱兔
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        public void RespYiDongBuDong(SocketSvc session, string cmdId, FC_Fight_AnsForOp_YiDongBuDong protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }
        }

        public void ReqWuQiDaShi(string cardEntityId)
        {
            var msg = new CF_Fight_AnsForOp_WuQiDaShi();
            msg.DropCardEntityId = cardEntityId;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_AnsForOp_WuQiDaShi, msg);
        }

        /// <summary>
        /// 兵器大师
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        public void RespWuQiDaShi(SocketSvc session, string cmdId, FC_Fight_AnsForOp_WuQiDaShi protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }
        }

        public void ReqQuickFinishFight()
        {
            var msg = new CF_Fight_ForceSettleFight();
            msg.SecKey = "SEC_KEY_PLACEHOLDER";
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_ForceSettleFight, msg);
        }

        /// <summary>
        /// 玩家状态改变
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        public void RespUpDatePlayerStatus(SocketSvc session, string cmdId, FC_Fight_GetSeaterLineState protoData)
        {
            // Applied immediately through an event; it does not wait for the queued commands.
            Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.UpDatePlayerStatus, new UpDatePlayerStatusEventData() { SeatId = protoData.SeaterId, Status = protoData.LineState });
        }
        #endregion
        #endregion

        #region PK相关设计
        private void RespEnterPk(SocketSvc socketSvc, string cmdId, FC_Fight_EnterPK protoData)
        {
            // The transport effect on the grab area is queued ahead of entering the battle.
            this.CmdEnqueue(new ClientCmd.CmdEffectBattleTransport(0, protoData.GrabAreaLoc));
            this.CmdEnqueue(new ClientCmd.CmdEnterBattle(protoData));
        }

        private void RespPKTurnChanged(SocketSvc socketSvc, string cmdId, FC_Fight_PKTurnChanged protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdBattleNewRound(protoData));
        }

        private void RespPkCardList(SocketSvc socketSvc, string cmdId, FC_Fight_GetPKCandiCardList protoData)
        {
            // 显示部分在函数送入队列的函数里边处理了
            // 这个函数处理双方的基本信息
            this.CmdEnqueue(new ClientCmd.CmdBattleUpDataCards(protoData));
        }

        /// <summary>
        /// Builds its arguments like ReqHandActionCard, but dispatches no event after sending.
        /// </summary>
        public void ReqHandFCard(string cardEventId, Dictionary<string, string> op)
        {
            var msg = new CF_Fight_HandFCard();
            msg.CardEntityId = cardEventId;
            if (op != null)
            {
                foreach (KeyValuePair<string, string> key in op)
                {
                    KeyVal kv = new KeyVal();
                    kv.Key = key.Key;
                    kv.Val = key.Value;
                    msg.ArgDict.Add(kv);
                }
            }


            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_HandFCard, msg);
        }

        private void RespHandFCard(SocketSvc socketSvc, string cmdId, FC_Fight_HandFCard protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }

            this.CmdEnqueue(new ClientCmd.CmdHandFightCard(protoData));
        }

        private void RespUseFCard(SocketSvc socketSvc, string cmdId, FC_Fight_UseFCard protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdUseFeedCardAction(protoData));
        }

        private void RespPKResult(SocketSvc socketSvc, string cmdId, FC_Fight_PKResult protoData)
        {
            // Queues the win and the loss, then the result picture, the battle result and the
            // battle exit, in that order. Any local seat other than the loser, including one not
            // in the battle, gets the FightWin picture.
            this.CmdEnqueue(new ClientCmd.CmdPlayerWin(protoData.WinnerSeatId));
            this.CmdEnqueue(new ClientCmd.CmdPlayerLoose(protoData.LooserSeatId));
            if (protoData.LooserSeatId == this.GetSelfSeatId())
            {
                this.CmdEnqueue(new ClientCmd.CmdShowPicture(EDropPicture.FightLose, false));
            }
            else
            {
                this.CmdEnqueue(new ClientCmd.CmdShowPicture(EDropPicture.FightWin, false));
            }

            this.CmdEnqueue(new ClientCmd.CmdBattleRst(protoData));

            this.CmdEnqueue(new ClientCmd.CmdExitBattle(protoData));

        }

        private void RespPKAtk(SocketSvc socketSvc, string cmdId, FC_Fight_PKAtt protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdPlayerAtk(protoData));
        }

        private void RespBuffTrigger(SocketSvc socketSvc, string cmdId, FC_Fight_Noti_Buff protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdBuffTrigger(protoData));
        }

        private void RespCardTrigger(SocketSvc socketSvc, string cmdId, FC_Fight_Noti_Card protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdFightCardTrigger(protoData));
        }

        public void ReqAnsForChenMoShiJinOp(int seatId)
        {
            var msg = new CF_Fight_AnsForChenMoShiJinOp();
            msg.SeatId = seatId;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_AnsForChenMoShiJinOp, msg);
        }

        public void RespAnsForChenMoShiJinOp(SocketSvc session, string cmdId, FC_Fight_AnsForChenMoShiJinOp protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }
            // 不需要任何操作
        }
        #endregion

        #region 酒吧相关设计
        /// <summary>
        /// 进入酒吧响应
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespEnterBar(SocketSvc socketSvc, string cmdId, FC_Fight_EnterBar protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdEnterBar(protoData));
        }

        /// <summary>
        /// 退出酒吧响应
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespExitBar(SocketSvc socketSvc, string cmdId, FC_Fight_ExitBar protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdExitBar(protoData));
        }

        private void RespBarReadyGuess(SocketSvc socketSvc, string cmdId, FC_Fight_BarReadyGuess protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdBarReadyGuess(protoData));
        }

        /// <summary>
        /// 发送继续酒吧玩请求
        /// </summary>
        /// <param name="isContinue"></param>
        public void ReqAnsForBarContinue(bool isContinue)
        {
            var msg = new CF_Fight_AnsForBarContinue();
            msg.IsContinue = isContinue;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_AnsForBarContinue, msg);
        }

        /// <summary>
        /// 应答酒吧请求
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespAnsForBarContinue(SocketSvc socketSvc, string cmdId, FC_Fight_AnsForBarContinue protoData)
        {
            // Closes the page for the continue option only.
            this.CmdEnqueue(new ClientCmd.CmdBarColsePage(ClientCmd.WaitOption.AnsForBarContinueOp));
        }

        public void ReqBarGuess(bool isBig)
        {
            var msg = new CF_Fight_BarGuess();
            msg.IsBig = isBig;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_BarGuess, msg);
        }

        private void RespBarGuessRst(SocketSvc socketSvc, string cmdId, FC_Fight_BarGuessRst protoData)
        {
            // Closes the guess page first, then queues the bar dice roll and the static dice
            // display before the win or lose picture.
            this.CmdEnqueue(new ClientCmd.CmdBarColsePage(ClientCmd.WaitOption.BarGuessOp));

            this.CmdEnqueue(new ClientCmd.CmdThrowDice(ClientCmd.EThrowDiceType.Bar, protoData.SeatId, protoData.RollPoints));
            this.CmdEnqueue(new ClientCmd.CmdBarStaticDice(protoData));

            // 显示胜负文字类型
            if (protoData.IsWin)
            {
                this.CmdEnqueue(new ClientCmd.CmdShowPicture(EDropPicture.BarWin, true));
            }
            else
            {
                this.CmdEnqueue(new ClientCmd.CmdShowPicture(EDropPicture.BarLose, true));
            }

        }

        /// <summary>
        /// 一局里酒吧无法玩的提示
        /// </summary>
        /// <param name="session"></param>
        /// <param name="cmdId"></param>
        /// <param name="protoData"></param>
        private void RespNothingInBar(SocketSvc socketSvc, string cmdId, FC_Fight_NothingInBar protoData)
        {
            this.CmdEnqueue(new ClientCmd.CmdNothingInBar(protoData));
        }
        #endregion
    }
}
