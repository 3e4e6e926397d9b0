/*
 * Holds one seat's end-of-fight outcome from a Lobby_FightChaResult, with Ranking and TeamAsset
 * filled in afterwards by FightResult.
 */
using Acme.Protoes;

namespace Acme.Client.FightModel
{
    class FightPlayerResult
    {
        public FightPlayerResult(Lobby_FightChaResult fpr)
        {
            TeamId = fpr.GroupId;
            SeatId = fpr.SeatId;
            Money = fpr.Cash;
            Asset = fpr.Total;
            SeatStast = fpr.SeatStast;
            // A seat counts as broken when its total assets are 0 or below, e.g. a Total of -20
            // gives true.
            IsBroken = fpr.Total <= 0 ? true : false;
        }

        public int TeamId { get; set; }

        public int SeatId { get; set; }

        public int Money { get; set; }

        public int Asset { get; set; }

        public int Ranking { get; set; }

        public int TeamAsset { get; set; }

        public bool IsBroken { get; set; }

        public Lobby_FSeatStast SeatStast { get; set; }
    }
}
