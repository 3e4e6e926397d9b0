/*
 * Builds a client-side view of a 28-seat elimination bracket from a server room snapshot and
 * answers questions about it: who sits on which desk, who is still in, whether a round is in
 * progress, and who won. The constructor copies the snapshot's players into seats 0–15 (desks
 * 1–4). It then promotes the top two of each desk into seats 16–23 (desks 5–6), and the top two of
 * those desks into seats 24–27 (final desk 7). Queries read the Players array, except the robot
 * count, which reads the raw list. The extension classes check the local player's status, timing
 * and votes against such a room.
 */
using System.Collections.Generic;
using System.Linq;
using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using UnityEngine;



namespace Acme.Client.Entities
{
    public class GMatchRoomEntity
    {
        /// <summary>
        /// playerNum runs 1–28, which is four 4-seat desks for round one, two for round two and one
        /// final desk.
        /// </summary>
        public const int PLAYERNUM_MIN = 1;
        public const int PLAYERNUM_MAX = 28;
        public const int PLAYER_CNT_PER_DESK = 4;


        /// <summary>
        /// Desks whose players are ranked by DeskRanking_1 (desks 1–4) and by DeskRanking_2 (desks
        /// 5–6); the static constructor fills them and this class does not read them.
        /// </summary>
        public static List<int> DeskNum_Ranking1;
        public static List<int> DeskNum_Ranking2;


        public const int DESK_NUM_FINAL = 7;

        /// <summary>
        /// Seat array indexed by player number minus one; desk d covers indices (d-1)*4 to
        /// (d-1)*4+3, and a promoted player is the same object in every seat it reaches.
        /// </summary>
        public GMatch_PbPlayer[] Players;

        private GMatchRoomEntity()
        {

        }

        public GMatchRoomEntity(GMatch_GetRoomData data)
        {
            this.Data = data;
            Players = new GMatch_PbPlayer[PLAYERNUM_MAX];
            // Server order decides the seats; a list longer than 28 is rejected whole by
            // FillPlayer, leaving every seat empty.
            FillPlayer(0, data.PlayerDataList);
            // GetPlayersByDeskNumber is lazy, so this filter runs again at Count() and inside
            // FillPlayer, reading seats already written; that is why desks 5 and 6 must be filled
            // before desk 7 below.
            IEnumerable<GMatch_PbPlayer> ranking_1List = GetPlayersByDeskNumber(1).Where(x => x != null && x.DeskRanking_1 > 0 && x.DeskRanking_1 <= 2);
            if (ranking_1List.Count() == 0)
            {
                // With no qualifier, two nulls are written and the seats stay empty; with a single
                // qualifier, only the first seat of the pair is set.
                ranking_1List = new GMatch_PbPlayer[2];
            }
            // Desk 1's qualifiers take seats 16–17 and desk 2's take 18–19; together these form
            // desk 5.
            FillPlayer(16, ranking_1List);


            IEnumerable<GMatch_PbPlayer> ranking_1List2 = GetPlayersByDeskNumber(2).Where(x => x != null && x.DeskRanking_1 > 0 && x.DeskRanking_1 <= 2);
            if (ranking_1List2.Count() == 0)
            {
                ranking_1List2 = new GMatch_PbPlayer[2];
            }
            FillPlayer(18, ranking_1List2);





            // Desks 3 and 4 feed seats 20–23, which form desk 6.
            IEnumerable<GMatch_PbPlayer> ranking_1List3 = GetPlayersByDeskNumber(3).Where(x => x != null && x.DeskRanking_1 > 0 && x.DeskRanking_1 <= 2);
            if (ranking_1List3.Count() == 0)
            {
                ranking_1List3 = new GMatch_PbPlayer[2];
            }
            FillPlayer(20, ranking_1List3);


            IEnumerable<GMatch_PbPlayer> ranking_1List4 = GetPlayersByDeskNumber(4).Where(x => x != null && x.DeskRanking_1 > 0 && x.DeskRanking_1 <= 2);
            if (ranking_1List4.Count() == 0)
            {
                ranking_1List4 = new GMatch_PbPlayer[2];
            }
            FillPlayer(22, ranking_1List4);

            // Round two ranks by DeskRanking_2; the top two of desk 5 take seats 24–25 and those
            // of desk 6 take seats 26–27, which form the final desk 7.
            IEnumerable<GMatch_PbPlayer> ranking_2List = GetPlayersByDeskNumber(5).Where(x => x != null && x.DeskRanking_2 > 0 && x.DeskRanking_2 <= 2);
            if (ranking_2List.Count() == 0)
            {
                ranking_2List = new GMatch_PbPlayer[2];
            }
            FillPlayer(24, ranking_2List);

            IEnumerable<GMatch_PbPlayer> ranking_2List2 = GetPlayersByDeskNumber(6).Where(x => x != null && x.DeskRanking_2 > 0 && x.DeskRanking_2 <= 2);
            if (ranking_2List2.Count() == 0)
            {
                ranking_2List2 = new GMatch_PbPlayer[2];
            }
            FillPlayer(26, ranking_2List2);
        }

        public GMatch_GetRoomData Data { get; private set; }


        /// <summary>
        /// Writes pList into consecutive seats from startIdx. It changes nothing if the list is
        /// null, empty or would run past the last seat; for example, startIdx 26 with three players
        /// gives 29 &gt; 28, so the whole list is skipped.
        /// </summary>
        private void FillPlayer(int startIdx, IEnumerable<GMatch_PbPlayer> pList)
        {
            if (pList == null || pList.Count() == 0 || startIdx + pList.Count() > Players.Length)
            {
                return;
            }
            int idx = 0;
            foreach (GMatch_PbPlayer player in pList)
            {
                Players[startIdx + idx] = player;
                idx++;
            }
        }

        public GMatch_PbPlayer GetPlayersByPlayerNum(int playerNum)
        {
            // playerNum is 1-based, so player 1 is seat 0; numbers outside 1–28 throw
            // IndexOutOfRangeException.
            int idx = playerNum - 1;
            return Players[idx];
        }


        /// <summary>
        /// Turns a 1-based room id into letters, adding one Z for each full 26: 1 gives A, 26 gives
        /// Z, 27 gives ZA and 53 gives ZZA; the letters are then placed into the RichString.某组
        /// format.
        /// </summary>
        public static string GetRoomName(int roomId)
        {
            string str = string.Empty;
            int A_Int = (int )'A';
            int Z_Int = (int)'Z';
           
            int roomCount = Z_Int - A_Int + 1;
            while (roomId > roomCount)
            {
                str += "Z";
                roomId -= roomCount;

            }
            str += ((char)(A_Int + roomId - 1));
            return string.Format(RichString.某组, str);    
        }


        public IEnumerable<GMatch_PbPlayer> GetPlayersByDeskNumber(int deskNum)
        {


            // Desk 3 skips 8 seats and takes 4, giving indices 8–11; the result is a lazy view of
            // Players and may contain nulls.
            IEnumerable<GMatch_PbPlayer> returnVal = Players.Skip((deskNum - 1) * PLAYER_CNT_PER_DESK).Take(PLAYER_CNT_PER_DESK);
            return returnVal;
        }

        public int GetRobotCnt()
        {
            // Counts from the server list rather than the seats, so promoted copies are not
            // counted again.
            IEnumerable<GMatch_PbPlayer> robotPlayers = Data.PlayerDataList.Where(IsRobot);
            return robotPlayers.Count();
        }


        public static bool IsRobot(GMatch_PbPlayer player)
        {
            if (player == null)
            {
                return false;
            }
            // A player is a robot when its id contains the substring robot.
            return player.PlayerData.PlayerId.Contains("robot");
        }

        public bool IsEnd()
        {
            // The match is over once a final-desk player has DeskRanking_3 equal to 1.
            return GetWinner() != null;
        }

        public GMatch_PbPlayer GetWinner()
        {
            return GetPlayersByDeskNumber(DESK_NUM_FINAL).FirstOrDefault(x => x != null && x.DeskRanking_3 == 1);
        }

        public bool IsPlayerStillInMatch(string playerId)
        {
            GMatch_PbPlayer player = GetPlayer(playerId);
            if (player == null)
            {
                return false;
            }
            // Ranks 1–2 advance and 0 means not yet ranked. A player is therefore out after
            // placing 3 or 4 in round one or two, or after receiving any final ranking. For
            // example, rankings 1, 0, 0 stay in, while 2, 3, 0 are out.
            if (player.DeskRanking_1 > 2 || player.DeskRanking_2 > 2 || player.DeskRanking_3 > 0)
            {
                return false;
            }
            return true;
        }

        public GMatch_PbPlayer GetPlayer(string playerId)
        {
            // Returns the first seat holding the id; because promoted seats share the same object,
            // that match carries all three rankings.
            return Players.FirstOrDefault(x => x != null && x.PlayerData.PlayerId == playerId);
        }



        /// <summary>
        /// 获得投过票的玩家
        /// </summary>
        /// <returns></returns>
        public List<GMatch_PbPlayer> GetVotedPlayers()
        {
           
            // Only round-one seats 0–15 are checked, so promoted copies in later seats are not
            // returned again.
            var roomPlayers = Players.Take(16);
            // The vote list comes from GMatchSvc's SelfMatchData, matched through IsVotedPlayer
            // below.
            return roomPlayers.Where(p =>  Singleton<GMatchSvc>.Instance.SelfMatchData.IsVotedPlayer(p.PlayerData.PlayerId)).ToList();
                
        }

        /// <summary>
        /// 玩家对战
        /// </summary>
        /// <param name="playerId"></param>
        /// <returns></returns>
        public bool PlayerIsFight(GMatch_MachStatus matchStatus,string playerId)
        {
            GMatch_PbPlayer player = GetPlayer(playerId);
            if (player == null)
            {
                return false;
            }
            if (!IsPlayerStillInMatch(playerId))
            {
                return false;
            }
            // A player fights when still in the match and not yet ranked for the current round;
            // for example, status Match_2 with rankings 1, 0, 0 gives true, and any non-match
            // status gives false.
            if (matchStatus == GMatch_MachStatus.MachStatus_Match_1 && player.DeskRanking_1 == 0)
            {
                return true;
            }
            if (matchStatus == GMatch_MachStatus.MachStatus_Match_2&& player.DeskRanking_2 == 0)
            {
                return true;
            }
            if (matchStatus == GMatch_MachStatus.MachStatus_Match_Final && player.DeskRanking_3 == 0)
            {
                return true;
            }
            return false;

        }

        public bool IsFighting(GMatch_MachStatus matchStatus)
        {

            // A round is in progress while any seat on its desks has no ranking for it: desks 1–4
            // for round one, desks 5–6 for round two and desk 7 for the final; any other status
            // gives false.
            if (matchStatus == GMatch_MachStatus.MachStatus_Match_1)
            {
                List<GMatch_PbPlayer> players=new List<GMatch_PbPlayer>();
                players.AddRange(GetPlayersByDeskNumber(1));
                players.AddRange(GetPlayersByDeskNumber(2));
                players.AddRange(GetPlayersByDeskNumber(3));
                players.AddRange(GetPlayersByDeskNumber(4));
                foreach (var player in players)
                {
                    if (player.DeskRanking_1 == 0)
                    {
                        return true;
                    }
                }
                return false;

            }
            if (matchStatus == GMatch_MachStatus.MachStatus_Match_2)
            {
                List<GMatch_PbPlayer> players2 = new List<GMatch_PbPlayer>();
                players2.AddRange(GetPlayersByDeskNumber(5));
                players2.AddRange(GetPlayersByDeskNumber(6));
                foreach (var player in players2)
                {
                    if (player.DeskRanking_2 == 0)
                    {
                        return true;
                    }
                }
                return false;

            }
            if (matchStatus == GMatch_MachStatus.MachStatus_Match_Final)
            {
                foreach (var player in GetPlayersByDeskNumber(DESK_NUM_FINAL))
                {
                    if (player.DeskRanking_3 == 0)
                    {
                        return true;
                    }
                }
                return false;

            }
           
            return false;
        }

        public GMatch_DeskData GetDeskByPlayerNum(int playerNum)
        {
            // The desk is the player number divided by 4, rounded up: player 5 gives 1.25 and so
            // desk 2, while player 8 also gives desk 2.
            int deskNum = (int)System.Math.Ceiling(playerNum / (float)PLAYER_CNT_PER_DESK);
            // Returns null if the desk list is shorter than deskNum; otherwise it returns the desk
            // with that number, or null if none matches.
            if (Data.DeskDataList.Count < deskNum)
            {
                return null;
            }
            return Data.DeskDataList.FirstOrDefault(desk => desk.DeskNum == deskNum);
           
        }

        public static GMatchRoomEntity GetTestData()
        {
            // Sample room with RoomId 1 and four players on desk 1, built through the private
            // constructor so no promotion runs.
            GMatchRoomEntity room = new GMatchRoomEntity();
            room.Data = new GMatch_GetRoomData(){RoomId = 1};
            room.Players = new GMatch_PbPlayer[PLAYERNUM_MAX];
            room.Players[0] = new GMatch_PbPlayer(){PlayerData = new Global_SimplePlayerData(){NickName = "0"},DeskRanking_1=1,DeskRanking_2=1,DeskRanking_3=0};
            room.Players[1] = new GMatch_PbPlayer() {PlayerData = new Global_SimplePlayerData() {NickName = "1"}, DeskRanking_1 = 3, DeskRanking_2 = 0, DeskRanking_3 = 0};
            room.Players[2] = new GMatch_PbPlayer() {PlayerData = new Global_SimplePlayerData() {NickName = "2"}, DeskRanking_1 = 2, DeskRanking_2 = 2, DeskRanking_3 = 0};
            room.Players[3] = new GMatch_PbPlayer() {PlayerData = new Global_SimplePlayerData() {NickName = "3"}, DeskRanking_1 = 4, DeskRanking_2 = 0, DeskRanking_3 = 0};
            return room;
        }

        static GMatchRoomEntity()
        {
            DeskNum_Ranking1 = new List<int>();
            DeskNum_Ranking1.Add(1);
            DeskNum_Ranking1.Add(2);
            DeskNum_Ranking1.Add(3);
            DeskNum_Ranking1.Add(4);
            DeskNum_Ranking2 = new List<int>();
            DeskNum_Ranking2.Add(5);
            DeskNum_Ranking2.Add(6);
        }
    }


    public static class PlayerVoteNumDataExtension
    {
        /// <summary>
        /// Takes the second '-'-separated segment of VoteKey, so a-b-c gives b; a key with no '-'
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static string GetPlayerId(this SC_GMatch_GetRoomVotes.PlayerVoteNumData data)
        {
            return data.VoteKey.Split('-')[1];
        }
    }

    public static class SC_GMatch_GetSelfMatchDataExtension
    {
        /// <summary>
        /// Ten minutes, added to the end of a Bet or Settle phase to give the next battle start.
        /// </summary>
        public const int PREMATCHA_SECS = 600;


        public static bool IsPreStart(this SC_GMatch_GetSelfMatchData data)
        {
            return data.GMatchStatus == GMatch_MachStatus.MachStatus_PreMatch_1 || data.GMatchStatus == GMatch_MachStatus.MachStatus_PreMatch_2 || data.GMatchStatus == GMatch_MachStatus.MachStatus_PreMatch_Final;
        }

        public static bool IsStarting(this SC_GMatch_GetSelfMatchData data)
        {
            return data.GMatchStatus == GMatch_MachStatus.MachStatus_Match_1 || data.GMatchStatus == GMatch_MachStatus.MachStatus_Match_2 || data.GMatchStatus == GMatch_MachStatus.MachStatus_Match_Final;
        }


        /// <summary>
        /// Entering needs the same room and the local player still in the match; during any
        /// pre-match phase that is enough, otherwise the player must also be unranked in the
        /// current round.
        /// </summary>
        public static bool CanEnterNow(this SC_GMatch_GetSelfMatchData data, GMatchRoomEntity room)
        {
            if (data.RoomId != room.Data.RoomId)
            {
                return false;
            }
            if (!room.IsPlayerStillInMatch(Singleton<PlayerSvc>.Instance.Player.PlayerId))
            {
                return false;
            }
            if(IsPreStart(data))
            {
                return true;
            }
            return room.PlayerIsFight(data.GMatchStatus, Singleton<PlayerSvc>.Instance.Player.PlayerId);

        }



        /// <summary>
        /// 区间结束时间
        /// </summary>
        /// <returns></returns>
        public static System.DateTime GetEndTime(this SC_GMatch_GetSelfMatchData data)
        {
            // Parses the server string with DateTime.Parse under the current culture; an
            // unparsable value throws FormatException.
            return System.DateTime.Parse(data.MachStatusEndTime);
        }
        /// <summary>
        /// 下一个开战时间
        /// </summary>
        /// <returns></returns>
        public static System.DateTime GetNextBattleTime(this SC_GMatch_GetSelfMatchData data)
        {
            var hitTime = GetEndTime(data);
            // A pre-match phase ends when the battle starts, so its end time is returned. After
            // betting or a round's settlement, a further PREMATCHA_SECS is added. Any other status
            // gives DateTime.MaxValue.
            if (IsPreStart(data))
            {
                return GetEndTime(data);
            }
            if (data.GMatchStatus == GMatch_MachStatus.MachStatus_Bet
                || data.GMatchStatus == GMatch_MachStatus.MachStatus_Match_1_Settle
                || data.GMatchStatus == GMatch_MachStatus.MachStatus_Match_2_Settle)
            {
                return GetEndTime(data).AddSeconds(PREMATCHA_SECS);
            }
            return System.DateTime.MaxValue;
        }


        public static bool IsVotedPlayer(this SC_GMatch_GetSelfMatchData data, string playerId)
        {
            // Each entry is matched on its last '-'-separated segment, so x-p1 matches p1; entries
            // without '-' are compared whole.
            foreach (var str in data.MyVotePlayerIdList)
            {
                string curPlayerId = str.Split('-').LastOrDefault();
                if (curPlayerId == playerId)
                {
                    return true;
                }
            }
            return false;
        }

        


        




        /// <summary>
        /// Maps each status to its display string; a value not listed returns the empty string.
        /// </summary>
        public static string GetStatusStr(this SC_GMatch_GetSelfMatchData data)
        {
            string str = string.Empty;
            switch (data.GMatchStatus)
            {
                case GMatch_MachStatus.MachStatus_None:
                    str = RichString.无比赛;
                    break;
                case GMatch_MachStatus.MachStatus_Register:
                    str = RichString.正在报名中;
                    break;
                case GMatch_MachStatus.MachStatus_Bet:
                    str = RichString.正在竞猜中;
                    break;
                case GMatch_MachStatus.MachStatus_PreMatch_1:
                    str = RichString.即将进行十六强赛;
                    break;
                case GMatch_MachStatus.MachStatus_Match_1:
                    str = RichString.十六强赛进行中;
                    break;
                case GMatch_MachStatus.MachStatus_Match_1_Settle:
                    str = RichString.十六强赛已结束;
                    break;
                case GMatch_MachStatus.MachStatus_PreMatch_2:
                    str = RichString.即将进行八强赛;
                    break;
                case GMatch_MachStatus.MachStatus_Match_2:
                    str = RichString.八强赛进行中;
                    break;
                case GMatch_MachStatus.MachStatus_Match_2_Settle:
                    str = RichString.八强赛已结束;
                    break;
                case GMatch_MachStatus.MachStatus_PreMatch_Final:
                    str = RichString.即将进行决赛;
                    break;
                case GMatch_MachStatus.MachStatus_Match_Final:
                    str = RichString.决赛进行中;
                    break;
                case GMatch_MachStatus.MachStatus_End:
                    str = RichString.比赛结束;
                    break;
                default:
                    break;
            }
            return str;
        }



        public static SC_GMatch_GetSelfMatchData GetTestData()
        {
            // Sample data whose only set field is the status Match_1.
            return new SC_GMatch_GetSelfMatchData()
            {
                GMatchStatus = GMatch_MachStatus.MachStatus_Match_1,

            };
        }
    }
}
