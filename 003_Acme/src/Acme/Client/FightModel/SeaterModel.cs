/*
 * Describes one occupant of a seat, built from a Lobby_SeaterInfo message: its player and
 * character data, seat id, network status and whether it is a real or a virtual player.
 */
using Acme.Client.Entities;
using Acme.Protoes;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;
using VirtualPlayer;

namespace Acme.Client.FightModel
{
    /// <summary>
    /// Cast from the message's SeaterType number, so Player matches 0 and VirtualPlayer matches 1.
    /// </summary>
    enum ESeaterType
    {
        Player,
        VirtualPlayer
    }

    class SeaterModel : EntityModel
    {
        public PlayerEntity PlayerEntity;
        public CharacterEntity CharacterEntity;

        /// <summary>
        /// Sets only the base id; PlayerEntity and CharacterEntity stay null, so Status throws
        /// until PlayerEntity is assigned.
        /// </summary>
        public SeaterModel(string playerId)
            : base(playerId)
        {
        }

        public SeaterModel(Lobby_SeaterInfo protobuf)
            : base(protobuf.PlayerId)
        {
            SeatId = protobuf.SeatId;
            CharacterEntity = new CharacterEntity(protobuf.ChaInfo);
            PlayerEntity = new PlayerEntity();
            PlayerEntity.ParsePb(protobuf.PlayerData);
            SeaterType = (ESeaterType)protobuf.SeaterType;
            NetStatus = (ENetStatus)protobuf.NetStatus;
            // VPChat and VPAction exist only for virtual players and stay null for real ones.
            if (SeaterType == ESeaterType.VirtualPlayer)
            {
                VPChat = new VirtualPlayerChat();
                VPAction = new VirtualPlayerAction();
            }
        }

        public int SeatId { get; set; }

        public PlayerStatus Status
        {
            get { return PlayerEntity.PlayerStatus; }
            set { PlayerEntity.PlayerStatus = value; }
        }

        public ESeaterType SeaterType { get; set; }

        public VirtualPlayerChat VPChat { get; set; }
       
        public VirtualPlayerAction VPAction { get; set; }

        // 玩家基本资料
        public PlayerEntity GetPlayerEntity()
        {
            return PlayerEntity;
        }

        public ENetStatus NetStatus { get; set; }
    }
}
