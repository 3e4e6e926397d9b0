/*
 * Tracks the players in a fight, keyed by seat id, and answers questions about targets, teams and
 * asset ranking. CheckAndSetIsTeamMatch must run after players are added. IsTeamMatch decides
 * whether GetTeamAsset returns sums or 0, and whether IsFirst compares teams or individuals. The
 * ranking and operable-player queries skip broken players. Target lists drop same-team players and
 * those with the NotBePk buff.
 */
using Acme.Client.FightModel;
using Acme.Server.Common;
using System;
using System.Collections.Generic;

namespace Acme.Client.FightModel
{
    class FightPlayerManager
    {
        #region 成员

        #endregion

        #region 属性
        public Dictionary<int, FightPlayerModel> FightPlayerModelDic = new Dictionary<int, FightPlayerModel>();
        public bool IsTeamMatch { get; set; }
        #endregion

        #region 方法
        public FightPlayerManager()
        { }
        public FightPlayerModel GetFightPlayerModel(int seatId)
        {
            if (FightPlayerModelDic.ContainsKey(seatId))
            {
                return FightPlayerModelDic[seatId];
            }
            return null;
        }
        /// <summary>
        /// Linear scan for the first player whose ActiveOrder matches; returns null when none does.
        /// </summary>
        public FightPlayerModel GetFightPlayerModleByOrder(int order)
        {

            foreach (var fm in FightPlayerModelDic)
            {
                if (fm.Value.ActiveOrder == order) return fm.Value;
            }
            return null;
        }
        public void AddFightPlayer(int seatId, FightPlayerModel fightPlayerModel)
        {
            // Dictionary.Add throws if the seat already has a player.
            FightPlayerModelDic.Add(seatId, fightPlayerModel);
        }
        public void Clear()
        {
            FightPlayerModelDic.Clear();
        }
        /// <summary>
        /// Returns an empty list when the seat is unknown. Otherwise it excludes the player itself,
        /// anyone with a NotBePk buff and anyone sharing its TeamId; broken players are not
        /// filtered here. Example: seats 1 (team 1), 2 (team 1) and 3 (team 2, buffed) give seat 1
        /// an empty list.
        /// </summary>
        public List<int> GetCanPkPlayerList(int seatId)
        {
            List<int> canPkSeatList = new List<int>();
            FightPlayerModel fModel = GetFightPlayerModel(seatId);
            if (fModel == null)
            {
                return canPkSeatList;
            }
            foreach (var item in FightPlayerModelDic)
            {
                FightPlayerModel itemModel = item.Value;
                if (itemModel.SeatId == fModel.SeatId)
                {
                    continue;
                }
                if (itemModel.BuffMgr.IsHaveBuff(EBuffEffect.NotBePk))
                {
                    continue;
                }
                if (itemModel.TeamId == fModel.TeamId)
                {
                    continue;
                }
                canPkSeatList.Add(itemModel.SeatId);
            }
            return canPkSeatList;
        }
        /// <summary>
        /// True only when defSeatId is in the attacker's list from GetCanPkPlayerList, so all of
        /// that method's exclusions apply.
        /// </summary>
        public bool IsAtkCanPkDef(int atkSeatId, int defSeatId)
        {
            bool isAtkCanPkDef = false;
            List<int> atkCanPkList = GetCanPkPlayerList(atkSeatId);
            foreach (var seatId in atkCanPkList)
            {
                if (defSeatId == seatId)
                {
                    isAtkCanPkDef = true;
                }
            }
            return isAtkCanPkDef;
        }
        public List<int> GetCanOpPlayer()
        {
            List<int> canOpPlayerList = new List<int>();
            foreach (var kvPair in FightPlayerModelDic)
            {
                FightPlayerModel fModel = kvPair.Value;
                if (!fModel.IsBroken)
                {
                    canOpPlayerList.Add(kvPair.Key);
                }
            }
            return canOpPlayerList;
        }
        /// <summary>
        /// Like GetCanOpPlayer, but also drops players whose TeamId equals teamId.
        /// </summary>
        public List<int> GetCanOpOtherTeamPlayer(int teamId)
        {
            List<int> canOpOtherTeamPlayerList = new List<int>();
            foreach (var kvPair in FightPlayerModelDic)
            {
                FightPlayerModel fModel = kvPair.Value;
                if (!fModel.IsBroken)
                {
                    if (fModel.TeamId == teamId)
                    {
                        continue;
                    }
                    canOpOtherTeamPlayerList.Add(kvPair.Key);
                }
            }
            return canOpOtherTeamPlayerList;
        }
        /// <summary>
        /// Sets IsTeamMatch when any two different seats share a TeamId. Example: teams 1, 2, 1
        /// give true; teams 1, 2, 3 give false. The break leaves only the inner loop, which does
        /// not change the result.
        /// </summary>
        public void CheckAndSetIsTeamMatch()
        {
            bool isTeamMatch = false;
            foreach (var firstFmKv in FightPlayerModelDic)
            {
                FightPlayerModel firstFm = firstFmKv.Value;
                foreach (var secondFmKv in FightPlayerModelDic)
                {
                    FightPlayerModel secondFm = secondFmKv.Value;
                    if (firstFm.SeatId != secondFm.SeatId && firstFm.TeamId == secondFm.TeamId)
                    {
                        isTeamMatch = true;
                        break;
                    }
                }
            }
            IsTeamMatch = isTeamMatch;
        }

        /// <summary>
        /// Returns 0 outside a team match. Otherwise it sums Asset over every player of that team,
        /// broken or not.
        /// </summary>
        public int GetTeamAsset(int teamId)
        {
            if (!IsTeamMatch)
            {
                return 0;
            }
            int teamAsset = 0;
            foreach (var fmKv in FightPlayerModelDic)
            {
                FightPlayerModel fMode = fmKv.Value;
                if (fMode.TeamId == teamId)
                {
                    teamAsset = teamAsset + fMode.Asset;
                }
            }
            return teamAsset;
        }

        /// <summary>
        /// Ties count as first: the seat is first unless some player, or some team sum in a team
        /// match, is strictly higher. Example without teams: assets 500, 500 and 300 make both 500
        /// seats first. The seat must exist, since the dictionary is indexed directly.
        /// </summary>
        public bool IsFirst(int seatId)
        {
            bool isFirstFlag = true;
            FightPlayerModel fModel = FightPlayerModelDic[seatId];

            if (IsTeamMatch)
            {
                int fModelTeamAsset = GetTeamAsset(fModel.TeamId);
                foreach(var fmKv in FightPlayerModelDic)
                {
                    FightPlayerModel fMode = fmKv.Value;
                    if(fModelTeamAsset < GetTeamAsset(fMode.TeamId))
                    {
                        isFirstFlag = false;
                        break;
                    }    
                }
            }
            else
            {
                int fModelAsset = fModel.Asset;
                foreach (var fmKv in FightPlayerModelDic)
                {
                    FightPlayerModel fMode = fmKv.Value;
                    if (fModelAsset < fMode.Asset)
                    {
                        isFirstFlag = false;
                        break;
                    }
                }
            }
           
            return isFirstFlag;
        }

        /// <summary>
        /// Loc is compared with areaId by ordinal string equality. GetPlayerByAreaIdCanShow adds
        /// the IsBorn and not-broken conditions.
        /// </summary>
        public List<FightPlayerModel> GetPlayerByAreaId(string areaId)
        {
            List<FightPlayerModel> fmList = new List<FightPlayerModel>();
            foreach(var fmKv in FightPlayerModelDic)
            {
                if(String.Equals(fmKv.Value.Loc,areaId))
                {
                    fmList.Add(fmKv.Value);
                }
            }
            return fmList;
        }
        public List<FightPlayerModel> GetPlayerByAreaIdCanShow(string areaId)
        {
            List<FightPlayerModel> fmList = new List<FightPlayerModel>();
            foreach (var fmKv in FightPlayerModelDic)
            {
                FightPlayerModel fm = fmKv.Value;
                if (String.Equals(fm.Loc, areaId) && fm.IsBorn && !fm.IsBroken)
                {
                    fmList.Add(fmKv.Value);
                }
            }
            return fmList;
        }
        /// <summary>
        /// Rank is 1 plus the number of other non-broken players with strictly higher Asset, so
        /// ties share a rank. Example: assets 300, 200 and 100 for seats 1 to 3 rank seat 2 second.
        /// Unknown seats give 1.
        /// </summary>
        public int GetOldAssetRanking(int seatId)
        {
            int oldAssetRanking = 1;
            FightPlayerModel fModel = GetFightPlayerModel(seatId);
            if (fModel == null)
            {
                return oldAssetRanking;
            }
            foreach (var kv in FightPlayerModelDic)
            {
                if (kv.Key != seatId)
                {
                    if (!kv.Value.IsBroken)
                    {
                        if (kv.Value.Asset > fModel.Asset)
                        {
                            oldAssetRanking++;
                        }
                    }
                }
            }
            return oldAssetRanking;
        }
        /// <summary>
        /// Same count as GetOldAssetRanking, but against a prospective newAsset while the other
        /// players keep their current assets; the player's own stored Asset is ignored. Example:
        /// others at 300 and 100 with newAsset 400 gives rank 1.
        /// </summary>
        public int GetNewAssetRanking(int seatId, int newAsset)
        {
            int oldAssetRanking = 1;
            FightPlayerModel fModel = GetFightPlayerModel(seatId);
            if (fModel == null)
            {
                return oldAssetRanking;
            }
            foreach (var kv in FightPlayerModelDic)
            {
                if (kv.Key != seatId)
                {
                    if (!kv.Value.IsBroken)
                    {
                        if (kv.Value.Asset > newAsset)
                        {
                            oldAssetRanking++;
                        }
                    }
                }
            }
            return oldAssetRanking;
        }
        /// <summary>
        /// Returns false when either seat is unknown; the same seat passed twice counts as its own
        /// teammate.
        /// </summary>
        public bool IsTeammate(int seatId_A, int seatId_B)
        {
            bool isTeammate = false;
            FightPlayerModel fModel_A = GetFightPlayerModel(seatId_A);
            FightPlayerModel fModel_B = GetFightPlayerModel(seatId_B);
            if (fModel_A != null && fModel_B != null)
            {
                isTeammate = (fModel_A.TeamId == fModel_B.TeamId);
            }
            return isTeammate;
        }
        /// <summary>
        /// Includes the seat itself. seatId must exist, since its model is dereferenced without a
        /// null check.
        /// </summary>
        public List<int> GetTeammate(int seatId)
        {
            List<int> teammateList = new List<int>();
            FightPlayerModel fModel = GetFightPlayerModel(seatId);
            foreach (var kv in FightPlayerModelDic)
            {
                FightPlayerModel fm = GetFightPlayerModel(kv.Key);
                if (fModel.TeamId == fm.TeamId)
                {
                    teammateList.Add(kv.Key);
                }
            }
            return teammateList;
        }
        #endregion
    }
}
